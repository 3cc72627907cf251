/*
 * Maps a joined implement-type and activity row to a TipoImplementoAtividade, and maps its
 * composite key to query parameters. Reading hands the implement type part and the activity part
 * to two injected sub-adapters working on the same reader. It then adds eight nullable float
 * limits and a string from the implementtype_activity table. Writing yields the key as two
 * parameters on that table.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplementoAtividade.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.TiposImplementoAtividade
{
    internal sealed class TipoImplementoAtividadeDatabaseAdapter : DatabaseToObjectAdapter<TipoImplementoAtividade>, ObjectToDatabaseAdapter<IdentidadeTipoImplementoAtividade>
    {
        /// <summary>
        /// Both sub-adapters read from the reader passed into FromDataReader, so they see the same
        /// current row as this adapter.
        /// </summary>
        private readonly AtividadeTipoImplementoAtividadeDatabaseAdapter atividadeAdapter;
        private readonly TipoImplementoTipoImplementoAtividadeDatabaseAdapter    tipoImplementoAdapter;

        /// <summary>
        /// Takes the activity adapter first, while FromDataReader passes the implement type part
        /// first. Only the field each argument lands in matters.
        /// </summary>
        public TipoImplementoAtividadeDatabaseAdapter(AtividadeTipoImplementoAtividadeDatabaseAdapter atividadeAdapter, TipoImplementoTipoImplementoAtividadeDatabaseAdapter tipoImplementoAdapter)
        {
            this.atividadeAdapter = atividadeAdapter;
            this.tipoImplementoAdapter = tipoImplementoAdapter;
        }
        
        /// <summary>
        /// Arguments are positional: the implement type part, the activity part, then the minimum
        /// and maximum values for RPM and speed, first for transfer and then for work. All eight
        /// limits share one type, so swapping two lines would silently swap values.
        /// </summary>
        public TipoImplementoAtividade FromDataReader(MappedDbDataReader reader)
        {
            return new TipoImplementoAtividade(
                tipoImplementoAdapter.FromDataReader(reader),
                atividadeAdapter.FromDataReader(reader),

                reader.GetNullableFloat("implementtype_activity", "minimumrpmtransfer"),
                reader.GetNullableFloat("implementtype_activity", "maximumrpmtransfer"),
                reader.GetNullableFloat("implementtype_activity", "minimumspeedtransfer"),
                reader.GetNullableFloat("implementtype_activity", "maximumspeedtransfer"),
                reader.GetNullableFloat("implementtype_activity", "minimumrpmwork"),
                reader.GetNullableFloat("implementtype_activity", "maximumrpmwork"),
                reader.GetNullableFloat("implementtype_activity", "minimumspeedwork"),
                reader.GetNullableFloat("implementtype_activity", "maximumspeedwork"),
                reader.GetString("implementtype_activity", "implementtype_recommencation")
            );
        }

        /// <summary>
        /// Yields idimplementtype before idactivity. Key (3, 7) produces
        /// implementtype_activity.idimplementtype = 3, then implementtype_activity.idactivity = 7.
        /// </summary>
        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeTipoImplementoAtividade value)
        {
            yield return new DbParameterDefinition("implementtype_activity", "idimplementtype", value.TipoImplemento);
            
            yield return new DbParameterDefinition("implementtype_activity", "idactivity", value.Atividade);
        }
    }
}
