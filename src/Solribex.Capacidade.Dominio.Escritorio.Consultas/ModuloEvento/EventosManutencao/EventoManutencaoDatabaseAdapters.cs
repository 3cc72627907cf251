/*
 * Maps maintenance event rows to message objects and identities to query parameters.
 * EventoManutencaoDatabaseAdapter reads the maintenanceevent columns of the current row and
 * delegates the nested type to TipoEventoManutencaoEventoManutencaoDatabaseAdapter, which reads
 * aliased maintenanceeventtype columns from that same row. The name and reference-sum adapters use
 * bare column names, and IdentidadeEventoManutencao supplies the key that is turned into one
 * idmaintenanceevent parameter.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosManutencao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;
using CapacidadeAplicacaoEscritorioMensagensModuloEvento = Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento;
using CapacidadeAplicacaoEstruturaMensagens = Solribex.Capacidade.Aplicacao.Estrutura.Mensagens;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.EventosManutencao
{
    internal sealed class EventoManutencaoDatabaseAdapter : DatabaseToObjectAdapter<CapacidadeAplicacaoEscritorioMensagensModuloEvento.EventosManutencao.Dados.EventoManutencao>, ObjectToDatabaseAdapter<IdentidadeEventoManutencao>
    {
        /// <summary>
        /// Injected so that the nested type is read from the same reader row while the event is
        /// built.
        /// </summary>
        private readonly TipoEventoManutencaoEventoManutencaoDatabaseAdapter tipoEventoManutencaoAdapter;

        public EventoManutencaoDatabaseAdapter(TipoEventoManutencaoEventoManutencaoDatabaseAdapter tipoEventoManutencaoAdapter)
        {
            this.tipoEventoManutencaoAdapter = tipoEventoManutencaoAdapter;
        }

        public CapacidadeAplicacaoEscritorioMensagensModuloEvento.EventosManutencao.Dados.EventoManutencao FromDataReader(MappedDbDataReader reader)
        {
            // Values are read from the current row in the constructor's parameter order. The type
            // adapter reads its aliased columns from that same row, measurementunit is cast from
            // its stored integer to UnidadeMedida, and defaultvalue is read as a nullable float,
            // so a missing default stays null.
            return new CapacidadeAplicacaoEscritorioMensagensModuloEvento.EventosManutencao.Dados.EventoManutencao(
                reader.GetInt32("maintenanceevent", "idmaintenanceevent"),
                tipoEventoManutencaoAdapter.FromDataReader(reader),
                reader.GetNotNullString("maintenanceevent", "name"),
                (CapacidadeAplicacaoEstruturaMensagens.UnidadeMedida)reader.GetInt32("maintenanceevent", "measurementunit"),
                reader.GetNullableFloat("maintenanceevent", "defaultvalue"));
        }

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeEventoManutencao value)
        {
            // Exactly one parameter, the idmaintenanceevent column of maintenanceevent, is
            // produced for an identity.
            yield return new DbParameterDefinition("maintenanceevent", "idmaintenanceevent", value.Valor);
        }
    }

    /// <summary>
    /// Wraps the integer key so it can be typed as the query input that ToDbParameters maps.
    /// </summary>
    internal sealed class IdentidadeEventoManutencao
    {
        public IdentidadeEventoManutencao(int valor)
        {
            this.Valor = valor;
        }

        public int Valor { get; }
    }

    internal sealed class NomeEventoManutencaoDatabaseAdapter : DatabaseToObjectAdapter<CapacidadeAplicacaoEscritorioMensagensModuloEvento.EventosManutencao.Dados.NomeEventoManutencao>
    {
        public CapacidadeAplicacaoEscritorioMensagensModuloEvento.EventosManutencao.Dados.NomeEventoManutencao FromDataReader(MappedDbDataReader reader)
        {
            // Reads unqualified column names, so it expects a result row holding
            // idmaintenanceevent and name without table prefixes.
            return new CapacidadeAplicacaoEscritorioMensagensModuloEvento.EventosManutencao.Dados.NomeEventoManutencao(
                reader.GetInt32("idmaintenanceevent"),
                reader.GetNotNullString("name"));
        }
    }

    internal sealed class SomaReferenciasEventoManutencaoDatabaseAdapter : DatabaseToObjectAdapter<CapacidadeAplicacaoEscritorioMensagensModuloEvento.EventosManutencao.Dados.SomaReferenciasEventoManutencao>
    {
        public CapacidadeAplicacaoEscritorioMensagensModuloEvento.EventosManutencao.Dados.SomaReferenciasEventoManutencao FromDataReader(MappedDbDataReader reader)
        {
            // Only the id column is read; the result carries no other data.
            return new CapacidadeAplicacaoEscritorioMensagensModuloEvento.EventosManutencao.Dados.SomaReferenciasEventoManutencao(
                reader.GetInt32("idmaintenanceevent"));
        }
    }

    public sealed class TipoEventoManutencaoEventoManutencaoDatabaseAdapter : DatabaseToObjectAdapter<CapacidadeAplicacaoEscritorioMensagensModuloEvento.EventosManutencao.Dados.TipoEventoManutencaoEventoManutencao>
    {
        /// <summary>
        /// Computed once from the type and event table names. It qualifies the type columns so that
        /// the type's name column is kept apart from the event's own name column, which is read
        /// with the maintenanceevent prefix.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("maintenanceeventtype", "maintenanceevent");

        public CapacidadeAplicacaoEscritorioMensagensModuloEvento.EventosManutencao.Dados.TipoEventoManutencaoEventoManutencao FromDataReader(MappedDbDataReader reader)
        {
            return new CapacidadeAplicacaoEscritorioMensagensModuloEvento.EventosManutencao.Dados.TipoEventoManutencaoEventoManutencao(
                reader.GetInt32(TableAlias, "idmaintenanceeventtype"),
                reader.GetString(TableAlias, "name"));
        }
    }
}
