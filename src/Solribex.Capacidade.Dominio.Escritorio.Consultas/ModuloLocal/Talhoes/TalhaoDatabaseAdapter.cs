/*
 * Converts between database rows and talhões. Reading builds a Talhao from the field table's
 * columns plus the Bloco that the injected bloco adapter reads from the same row. Writing turns an
 * IdentidadeTalhao into a single field.idfield parameter.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Talhoes.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloLocal.Talhoes
{
    internal sealed class TalhaoDatabaseAdapter
        : DatabaseToObjectAdapter<Talhao>, ObjectToDatabaseAdapter<IdentidadeTalhao>
    {
        private readonly BlocoTalhaoDatabaseAdapter blocoAdapter;

        public TalhaoDatabaseAdapter(BlocoTalhaoDatabaseAdapter blocoAdapter) => this.blocoAdapter = blocoAdapter;

        public Talhao FromDataReader(MappedDbDataReader reader)
        {
            // Area may be null, and boundary comes back as raw bytes. Responsáveis are left null
            // here; the handlers attach them later through ComResponsaveis.
            return new Talhao(blocoAdapter.FromDataReader(reader),
                              reader.GetInt32("field", "idfield"),
                              reader.GetNotNullString("field", "name"),
                              reader.GetNullableFloat("field", "area"),
                              reader.GetValue<byte[]>("field", "boundary"),
                              null);
        }

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeTalhao value)
        {
            yield return new DbParameterDefinition("field", "idfield", value.Valor);
        }
    }
}
