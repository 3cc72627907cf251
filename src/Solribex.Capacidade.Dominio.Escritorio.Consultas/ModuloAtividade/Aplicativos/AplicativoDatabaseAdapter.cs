/*
 * Maps between database rows and app objects. FromDataReader builds an Aplicativo from the idapp
 * and name columns, both qualified by table app. ToDbParameters turns an IdentidadeAplicativo into
 * the single idapp parameter used to look a row up.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Aplicativos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Aplicativos
{
    internal sealed class AplicativoDatabaseAdapter :
        DatabaseToObjectAdapter<Aplicativo>,
        ObjectToDatabaseAdapter<IdentidadeAplicativo>
    {
        public Aplicativo FromDataReader(MappedDbDataReader reader)
        {
            return new Aplicativo(
                reader.GetInt32("app", "idapp"),
                reader.GetString("app", "name")
            );
        }

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeAplicativo value)
        {
            yield return new DbParameterDefinition("app", "idapp", value.Valor);
        }
    }
}
