/*
 * Adapts maintenance event types to and from the database. FromDataReader reads
 * idmaintenanceeventtype and name into a TipoEventoManutencao, and ToDbParameters turns an
 * IdentidadeTipoEventoManutencao key into parameters.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoManutencao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.TiposEventoManutencao
{
    internal sealed class TipoEventoManutencaoDatabaseAdapter : DatabaseToObjectAdapter<TipoEventoManutencao>,
                                                                ObjectToDatabaseAdapter<IdentidadeTipoEventoManutencao>
    {
        public TipoEventoManutencao FromDataReader(MappedDbDataReader reader)
        {
            int id = reader.GetInt32("idmaintenanceeventtype");
            // The name is read with GetString, unlike the GetNotNullString call in the name
            // adapter in this folder.
            string nome = reader.GetString("name");

            return new TipoEventoManutencao(id, nome);
        }

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeTipoEventoManutencao value)
        {
            // Lazily yields a single parameter when enumerated; a key whose Valor is 11 becomes
            // idmaintenanceeventtype = 11.
            yield return new DbParameterDefinition("idmaintenanceeventtype", value.Valor);
        }
    }
}
