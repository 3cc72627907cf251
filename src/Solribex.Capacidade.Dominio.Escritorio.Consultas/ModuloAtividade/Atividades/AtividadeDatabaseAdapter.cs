/*
 * Turns a joined activity row into an Atividade by combining the activity's own id and name with
 * the activity type and application that two nested adapters build from the same reader. It also
 * turns an activity identity into the single query parameter that selects it. Responsibles are not
 * read from the row; ComResponsaveis attaches them later by building a new instance.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Atividades.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Atividades
{
    internal sealed class AtividadeDatabaseAdapter
        : DatabaseToObjectAdapter<Aplicacao.Escritorio.Mensagens.ModuloAtividade.Atividades.Dados.Atividade>
        , ObjectToDatabaseAdapter<IdentidadeAtividade>
    {
        public AtividadeDatabaseAdapter(
            AplicativoAtividadeDatabaseAdapter aplicativoAdapter,
            TipoAtividadeAtividadeDatabaseAdapter tipoAtividadeAdapter)
        {
            this.aplicativoAdapter = aplicativoAdapter;
            this.tipoAtividadeAdapter = tipoAtividadeAdapter;
        }

        public Aplicacao.Escritorio.Mensagens.ModuloAtividade.Atividades.Dados.Atividade FromDataReader(MappedDbDataReader reader)
        {
            // The activity's own columns are qualified by the plain table name activity, while the
            // nested application adapter uses an alias, so both name columns can be read from one
            // row.
            return new Aplicacao.Escritorio.Mensagens.ModuloAtividade.Atividades.Dados.Atividade(
                tipoAtividadeAdapter.FromDataReader(reader),
                reader.GetInt32("activity", "idactivity"),
                reader.GetNotNullString("activity", "name"),
                aplicativoAdapter.FromDataReader(reader),
                null);
        }

        /// <summary>
        /// Yields exactly one parameter: the identity's Valor bound to column idactivity of table
        /// activity.
        /// </summary>
        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeAtividade value)
        {
            yield return new DbParameterDefinition("activity", "idactivity", value.Valor);
        }

        private readonly AplicativoAtividadeDatabaseAdapter aplicativoAdapter;

        private readonly TipoAtividadeAtividadeDatabaseAdapter tipoAtividadeAdapter;
    }

    internal static class AtividadeExtensions
    {
        /// <summary>
        /// The Atividade is rebuilt rather than changed. Every other value is taken from the given
        /// instance, and responsaveis is passed through as given.
        /// </summary>
        public static Aplicacao.Escritorio.Mensagens.ModuloAtividade.Atividades.Dados.Atividade ComResponsaveis(this Aplicacao.Escritorio.Mensagens.ModuloAtividade.Atividades.Dados.Atividade atividade, ResponsavelAtividade[] responsaveis)
        {
            return new Aplicacao.Escritorio.Mensagens.ModuloAtividade.Atividades.Dados.Atividade(
                atividade.TipoAtividade,
                atividade.Identidade,
                atividade.Nome,
                atividade.Aplicativo,
                responsaveis);
        }
    }
}
