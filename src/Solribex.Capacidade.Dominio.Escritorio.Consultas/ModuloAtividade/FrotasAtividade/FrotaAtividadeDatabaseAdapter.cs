/*
 * Maps a joined fleet_activity row to a FrotaAtividade by letting two nested adapters read the
 * fleet part and the activity part from the same row. It also maps a fleet-activity identity to
 * the key parameters of the link table.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.FrotasAtividade.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.FrotasAtividade
{
    internal sealed class FrotaAtividadeDatabaseAdapter
        : DatabaseToObjectAdapter<Aplicacao.Escritorio.Mensagens.ModuloAtividade.FrotasAtividade.Dados.FrotaAtividade>
        , ObjectToDatabaseAdapter<IdentidadeFrotaAtividade>
    {
        public FrotaAtividadeDatabaseAdapter(
            AtividadeFrotaAtividadeDatabaseAdapter atividadeAdapter,
            FrotaFrotaAtividadeDatabaseAdapter frotaAdapter)
        {
            this.atividadeAdapter = atividadeAdapter;
            this.frotaAdapter = frotaAdapter;
        }

        public Aplicacao.Escritorio.Mensagens.ModuloAtividade.FrotasAtividade.Dados.FrotaAtividade FromDataReader(MappedDbDataReader reader)
        {
            return new Aplicacao.Escritorio.Mensagens.ModuloAtividade.FrotasAtividade.Dados.FrotaAtividade(
                frotaAdapter.FromDataReader(reader),
                atividadeAdapter.FromDataReader(reader));
        }

        /// <summary>
        /// Yields two parameters, both qualified by fleet_activity. For example, the identity (3,
        /// 7) gives idfleet = 3 and idactivity = 7, which together select that pair.
        /// </summary>
        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeFrotaAtividade value)
        {
            yield return new DbParameterDefinition(TabelaLigacao, "idfleet", value.Frota);
            yield return new DbParameterDefinition(TabelaLigacao, "idactivity", value.Atividade);
        }

        /// <summary>
        /// Shared by both parameters so that they name the same table.
        /// </summary>
        private const string TabelaLigacao = "fleet_activity";

        private readonly AtividadeFrotaAtividadeDatabaseAdapter atividadeAdapter;

        private readonly FrotaFrotaAtividadeDatabaseAdapter frotaAdapter;
    }
}
