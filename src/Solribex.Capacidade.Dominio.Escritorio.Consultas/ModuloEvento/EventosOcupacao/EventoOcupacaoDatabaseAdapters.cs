/*
 * Maps occupation event rows to message objects and identities to query parameters.
 * EventoOcupacaoDatabaseAdapter reads the ocupationevent columns of the current row and hands the
 * nested type to TipoEventoOcupacaoEventoOcupacaoDatabaseAdapter, which reads aliased
 * ocupationeventtype columns, including a classification, from that same row. The name and
 * reference-sum adapters use bare column names, and IdentidadeEventoOcupacao supplies the key that
 * is turned into one idocupationevent parameter.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosOcupacao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;
using CapacidadeAplicacaoEscritorioMensagensModuloEvento = Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento;
using CapacidadeAplicacaoEstruturaMensagens = Solribex.Capacidade.Aplicacao.Estrutura.Mensagens;
using ClassificacaoTipoEventoOcupacao = Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloEvento.TiposEventoOcupacao.ClassificacaoTipoEventoOcupacao;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.EventosOcupacao
{
    internal sealed class EventoOcupacaoDatabaseAdapter : DatabaseToObjectAdapter<CapacidadeAplicacaoEscritorioMensagensModuloEvento.EventosOcupacao.Dados.EventoOcupacao>, ObjectToDatabaseAdapter<IdentidadeEventoOcupacao>
    {
        /// <summary>
        /// Used inside FromDataReader so that the event's type is built from the same row.
        /// </summary>
        private readonly TipoEventoOcupacaoEventoOcupacaoDatabaseAdapter tipoEventoOcupacaoAdapter;

        public EventoOcupacaoDatabaseAdapter(TipoEventoOcupacaoEventoOcupacaoDatabaseAdapter tipoEventoOcupacaoAdapter)
        {
            this.tipoEventoOcupacaoAdapter = tipoEventoOcupacaoAdapter;
        }

        public CapacidadeAplicacaoEscritorioMensagensModuloEvento.EventosOcupacao.Dados.EventoOcupacao FromDataReader(MappedDbDataReader reader)
        {
            // Reads from the current row in constructor order; unlike the maintenance adapter
            // there is no default value, and measurementunit is cast from its stored integer to
            // UnidadeMedida.
            return new CapacidadeAplicacaoEscritorioMensagensModuloEvento.EventosOcupacao.Dados.EventoOcupacao(
                reader.GetInt32("ocupationevent", "idocupationevent"),
                tipoEventoOcupacaoAdapter.FromDataReader(reader),
                reader.GetNotNullString("ocupationevent", "name"),
                (CapacidadeAplicacaoEstruturaMensagens.UnidadeMedida)reader.GetInt32("ocupationevent", "measurementunit"));
        }

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeEventoOcupacao value)
        {
            // Yields a single parameter bound to idocupationevent for the wrapped key.
            yield return new DbParameterDefinition("ocupationevent", "idocupationevent", value.Valor);
        }
    }

    /// <summary>
    /// Holds the integer key as the distinct input type that the parameter mapping in
    /// EventoOcupacaoDatabaseAdapter accepts.
    /// </summary>
    internal sealed class IdentidadeEventoOcupacao
    {
        public IdentidadeEventoOcupacao(int valor)
        {
            this.Valor = valor;
        }

        public int Valor { get; }
    }

    internal sealed class NomeEventoOcupacaoDatabaseAdapter : DatabaseToObjectAdapter<CapacidadeAplicacaoEscritorioMensagensModuloEvento.EventosOcupacao.Dados.NomeEventoOcupacao>
    {
        public CapacidadeAplicacaoEscritorioMensagensModuloEvento.EventosOcupacao.Dados.NomeEventoOcupacao FromDataReader(MappedDbDataReader reader)
        {
            // Reads unqualified idocupationevent and name, so the result row must expose those
            // names without a table prefix.
            return new CapacidadeAplicacaoEscritorioMensagensModuloEvento.EventosOcupacao.Dados.NomeEventoOcupacao(
                reader.GetInt32("idocupationevent"),
                reader.GetNotNullString("name"));
        }
    }

    internal sealed class SomaReferenciasEventoOcupacaoDatabaseAdapter : DatabaseToObjectAdapter<CapacidadeAplicacaoEscritorioMensagensModuloEvento.EventosOcupacao.Dados.SomaReferenciasEventoOcupacao>
    {
        public CapacidadeAplicacaoEscritorioMensagensModuloEvento.EventosOcupacao.Dados.SomaReferenciasEventoOcupacao FromDataReader(MappedDbDataReader reader)
        {
            // Only the id is read into the result.
            return new CapacidadeAplicacaoEscritorioMensagensModuloEvento.EventosOcupacao.Dados.SomaReferenciasEventoOcupacao(
                reader.GetInt32("idocupationevent"));
        }
    }

    public sealed class TipoEventoOcupacaoEventoOcupacaoDatabaseAdapter : DatabaseToObjectAdapter<CapacidadeAplicacaoEscritorioMensagensModuloEvento.EventosOcupacao.Dados.TipoEventoOcupacaoEventoOcupacao>
    {
        /// <summary>
        /// Computed once from the type and event table names, and used to qualify every type column
        /// read below so that those columns stay distinct from the ocupationevent columns on the
        /// same row.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("ocupationeventtype", "ocupationevent");

        public CapacidadeAplicacaoEscritorioMensagensModuloEvento.EventosOcupacao.Dados.TipoEventoOcupacaoEventoOcupacao FromDataReader(MappedDbDataReader reader)
        {
            return new CapacidadeAplicacaoEscritorioMensagensModuloEvento.EventosOcupacao.Dados.TipoEventoOcupacaoEventoOcupacao(
                reader.GetInt32(TableAlias, "idocupationeventtype"),
                (ClassificacaoTipoEventoOcupacao)reader.GetInt32(TableAlias, "classification"),
                reader.GetString(TableAlias, "name"));
        }
    }
}
