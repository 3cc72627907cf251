/*
 * MicroPlanejamento summary that leads with a PlanejamentoMicroPlanejamento parent from the
 * MicroPlanejamentos namespace, followed by Identidade and Nome.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento.Dados
{
    public sealed record MicroPlanejamentoFrenteTrabalhoMicroPlanejamento(PlanejamentoMicroPlanejamento Planejamento, int Identidade, string Nome);
}
