/*
 * Activity identity with five 64-bit counts of referencing responsibles, fleets, implement types,
 * operations and tactical contracts.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Atividades.Dados
{
    public sealed record SomaReferenciasAtividade(int Identidade, long NumeroResponsaveis, long NumeroFrotasAtividade, long NumeroTiposImplementoAtividade, long NumeroOperacoes, long NumeroContratosTaticos);
}
