/*
 * Maps job-title rows to Cargo, and a Cargo identity to its one idjobtitle query parameter. Column
 * names here are not qualified by table, unlike the person adapters.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Cargos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPessoa.Cargos;

internal sealed class CargoDatabaseAdapter : DatabaseToObjectAdapter<Cargo>, ObjectToDatabaseAdapter<IdentidadeCargo>
{
    public Cargo FromDataReader(MappedDbDataReader reader)
    {
        // Responsaveis stay null here; CargoExtensions.ComResponsaveis builds a copy that carries
        // them.
        return new Cargo
        (
            reader.GetInt32("idjobtitle"),
            reader.GetNotNullString("name"),
            null
        );
    }

    public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeCargo value)
    {
        yield return new DbParameterDefinition("idjobtitle", value.Valor);
    }
}
