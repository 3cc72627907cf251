/*
 * Responsible person of a service order: identity, name and email.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.OrdensServico.Dados
{
    public sealed record ResponsavelOrdemServico(int Identidade, string Nome, string Email) : Responsavel;
}
