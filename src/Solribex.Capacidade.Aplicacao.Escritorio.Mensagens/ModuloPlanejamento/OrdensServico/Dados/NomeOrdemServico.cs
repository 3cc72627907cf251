/*
 * Identity and name of a service order, without nested records.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.OrdensServico.Dados
{
    public sealed record NomeOrdemServico(int Identidade, string Nome);
}
