/*
 * Builds the TalhaoMissao part of a mission row. The injected BlocoTalhaoDatabaseAdapter first
 * reads the sector chain from the same reader, and then the field id and name are read under an
 * alias derived from the field and mission table names.
 */
using System.Data.Common;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloMissao.Missoes.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloLocal.Talhoes;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloMissao.Missoes
{
    internal sealed class TalhaoMissaoDatabaseAdapter : DatabaseToObjectAdapter<TalhaoMissao>
    {
        private readonly BlocoTalhaoDatabaseAdapter blocoAdapter;

        /// <summary>
        /// Both this adapter and the sector adapter read a column called name, so only the two
        /// different aliases keep those reads apart.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("field", "mission");

        public TalhaoMissaoDatabaseAdapter(BlocoTalhaoDatabaseAdapter blocoAdapter)
        {
            this.blocoAdapter = blocoAdapter;
        }

        public TalhaoMissao FromDataReader(MappedDbDataReader reader) =>
            new TalhaoMissao(
                blocoAdapter.FromDataReader(reader),
                reader.GetInt32(TableAlias, "idfield"),
                reader.GetString(TableAlias, "name"));
    }
}
