/*
 * Immutable contract description holding planning and activity type references, a name, optional
 * start and end dates, and a status.
 */
using System;
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloContrato.Contratos.Dados;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosEstrategicos.Dados
{
    public sealed class ContratoEstrategico
    {
        /// <summary>
        /// Either date may be null; StatusContrato comes from the Estrutura messages namespace; as
        /// a plain class, instances compare by reference.
        /// </summary>
        public ContratoEstrategico(PlanejamentoContratoEstrategico planejamento, TipoAtividadeContratoEstrategico tipoatividade, string nome, DateTime? datainicio, DateTime? datafim, StatusContrato status)
        {
            Planejamento = planejamento;
            TipoAtividade = tipoatividade;
            Nome = nome;
            DataInicio = datainicio;
            DataFim = datafim;
            Status = status;
        }

        public PlanejamentoContratoEstrategico Planejamento { get; }

        public TipoAtividadeContratoEstrategico TipoAtividade { get; }

        public string Nome { get; }

        public DateTime? DataInicio { get; }

        public DateTime? DataFim { get; }

        public StatusContrato Status { get; }
    }
}
