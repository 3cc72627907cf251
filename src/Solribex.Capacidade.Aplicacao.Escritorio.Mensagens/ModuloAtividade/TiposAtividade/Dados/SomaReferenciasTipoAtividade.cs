/*
 * Activity type identity with 64-bit counts of activities and strategic contracts.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposAtividade.Dados
{
    public sealed record SomaReferenciasTipoAtividade(int Identidade, long NumeroAtividades, long NumeroContratosEstrategicos);
}
