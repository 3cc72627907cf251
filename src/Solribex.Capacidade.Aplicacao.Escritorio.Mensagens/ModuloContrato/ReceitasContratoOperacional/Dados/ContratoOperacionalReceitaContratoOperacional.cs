/*
 * Immutable record of operation and service order references plus a name; operation comes first,
 * reversing the usual key order.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosOperacionais.Dados;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados
{
    public sealed record ContratoOperacionalReceitaContratoOperacional(OperacaoContratoOperacional Operacao, OrdemServicoContratoOperacional OrdemServico, string Nome);
}
