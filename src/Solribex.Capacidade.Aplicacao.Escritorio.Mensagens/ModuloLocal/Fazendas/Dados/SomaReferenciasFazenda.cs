/*
 * Result with Identidade and two long counts, NumeroResponsaveis and NumeroBlocos.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Fazendas.Dados
{
    public sealed record SomaReferenciasFazenda(int Identidade, long NumeroResponsaveis, long NumeroBlocos);
}
