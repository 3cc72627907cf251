/*
 * Result with Identidade and two long counts, NumeroResponsaveis and NumeroMissoes.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Talhoes.Dados
{
    public sealed record SomaReferenciasTalhao(int Identidade, long NumeroResponsaveis, long NumeroMissoes);
}
