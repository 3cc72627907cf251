/*
 * Immutable record of a MicroPlanejamentoOrdemServico reference, an identity and a name, compared
 * by value.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.OrdensServico.Dados;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosOperacionais.Dados
{
    public sealed record OrdemServicoContratoOperacional(MicroPlanejamentoOrdemServico MicroPlanejamento, int Identidade, string Nome);
}
