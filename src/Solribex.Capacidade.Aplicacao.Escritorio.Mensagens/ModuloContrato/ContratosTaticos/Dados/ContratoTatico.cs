/*
 * Immutable contract record with activity and micro planning references, a name, nullable start
 * and end dates, and a status.
 */
using System;
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloContrato.Contratos.Dados;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosTaticos.Dados
{
    public sealed record ContratoTatico(AtividadeContratoTatico Atividade, MicroPlanejamentoContratoTatico MicroPlanejamento, string Nome, DateTime? DataInicio, DateTime? DataFim, StatusContrato Status);
}
