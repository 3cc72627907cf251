/*
 * Responsible person of a planning: identity, name and email.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos.Dados
{
    public sealed record ResponsavelPlanejamento(int Identidade, string Nome, string Email) : Responsavel;
}
