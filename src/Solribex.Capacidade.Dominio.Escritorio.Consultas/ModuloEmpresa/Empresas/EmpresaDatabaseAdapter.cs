/*
 * Converts company rows into Empresa objects, and turns a company identity into the single
 * idcompany parameter used to look one company up.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.Empresas.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEmpresa.Empresas
{
    internal sealed class EmpresaDatabaseAdapter : DatabaseToObjectAdapter<Empresa>, ObjectToDatabaseAdapter<IdentidadeEmpresa>
    {
        public Empresa FromDataReader(MappedDbDataReader reader)
        {
            return new Empresa(
                reader.GetInt32("idcompany"),
                reader.GetNotNullString("name"),
                reader.GetString("city"),
                reader.GetString("state"),
                reader.GetString("country"),
                responsaveis: null);
        }

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeEmpresa value)
        {
            yield return new DbParameterDefinition("idcompany", value.Valor);
        }
    }
}
