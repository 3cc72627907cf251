/*
 * Reference result keyed by a long Identidade, unlike the DateTime key of
 * RegistroFrenteTrabalhoVeiculo.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.RegistrosFrenteTrabalhoVeiculo.Dados
{
    public sealed record SomaReferenciasRegistroFrenteTrabalhoVeiculo(long Identidade, int IdentidadeFrenteTrabalho, int IdentidadeVeiculo);
}
