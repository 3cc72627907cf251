/*
 * OrdemServico summary that leads with a MicroPlanejamentoOrdemServico parent from the
 * OrdensServico namespace, followed by Identidade and Nome.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.OrdensServico.Dados;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoOrdemServico.Dados
{
    public sealed record OrdemServicoFrenteTrabalhoOrdemServico(MicroPlanejamentoOrdemServico MicroPlanejamento, int Identidade, string Nome);
}
