/*
 * Identity and name of a planning, without responsible persons.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos.Dados
{
    public sealed record NomePlanejamento(int Identidade, string Nome);
}
