/*
 * Immutable contract record with service order and operation references, a name, optional dates, a
 * status, and an untyped MapaAplicacao object.
 */
using System;
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloContrato.Contratos.Dados;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosOperacionais.Dados
{
    public sealed record ContratoOperacional(OrdemServicoContratoOperacional OrdemServico, OperacaoContratoOperacional Operacao, string Nome, DateTime? DataInicio, DateTime? DataFim, StatusContrato Status, object MapaAplicacao);
}
