/*
 * Turns database rows into farm read models, and a farm id into a query parameter.
 * FazendaDatabaseAdapter reads the farm table's columns and delegates the company columns to
 * EmpresaFazendaDatabaseAdapter. The other adapters read rows by bare column names.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloLocal.Fazendas;

using System.Collections.Generic;

using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Fazendas.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

internal sealed class EmpresaFazendaDatabaseAdapter
    : DatabaseToObjectAdapter<EmpresaFazenda>
{
    /// <summary>
    /// Company columns are read under the alias built from "company" and "farm", which matches the
    /// company table as joined to farm.
    /// </summary>
    private static readonly string TableAlias = TableAliasing.GetTableAlias("company", "farm");

    public EmpresaFazenda FromDataReader(MappedDbDataReader reader)
    {
        return new EmpresaFazenda
        (
            reader.GetInt32(TableAlias, "idcompany"),
            reader.GetString(TableAlias, "name")
        );
    }
}

internal sealed class FazendaDatabaseAdapter
    : DatabaseToObjectAdapter<Fazenda>, ObjectToDatabaseAdapter<IdentidadeFazenda>
{
    private readonly EmpresaFazendaDatabaseAdapter empresaAdapter;

    public FazendaDatabaseAdapter(EmpresaFazendaDatabaseAdapter empresaAdapter)
    {
        this.empresaAdapter = empresaAdapter;
    }

    public Fazenda FromDataReader(MappedDbDataReader reader)
    {
        return new Fazenda
        (
            reader.GetInt32("farm", "idfarm"),
            reader.GetNotNullString("farm", "name"),
            this.empresaAdapter.FromDataReader(reader),
            reader.GetNullableFloat("farm", "area"),
            reader.GetValue<byte[]?>("farm", "boundary"),
            Responsaveis: null
        );
    }

    public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeFazenda value)
    {
        // A single parameter on farm.idfarm, carrying the id, selects the farm.
        yield return new DbParameterDefinition(
            "farm",
            "idfarm",
            value.Valor);
    }
}

internal sealed class ResponsavelFazendaDatabaseAdapter
    : DatabaseToObjectAdapter<ResponsavelFazenda>
{
    /// <summary>
    /// Columns are read without a table name, so the row must expose idperson, name and email
    /// directly.
    /// </summary>
    public ResponsavelFazenda FromDataReader(MappedDbDataReader reader)
        => new
        (
            reader.GetInt32("idperson"),
            reader.GetString("name"),
            reader.GetString("email")
        );
}

internal sealed class SomaReferenciasFazendaDatabaseAdapter
    : DatabaseToObjectAdapter<SomaReferenciasFazenda>
{
    public SomaReferenciasFazenda FromDataReader(MappedDbDataReader reader)
        => new
        (
            reader.GetInt32("idfarm"),
            reader.GetInt64("count_farm_responsible"),
            reader.GetInt64("count_sector")
        );
}
