/*
 * Result with Identidade and two long counts, NumeroTalhoes and NumeroResponsaveis.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Blocos.Dados
{
    public sealed record SomaReferenciasBloco(int Identidade, long NumeroTalhoes, long NumeroResponsaveis);
}
