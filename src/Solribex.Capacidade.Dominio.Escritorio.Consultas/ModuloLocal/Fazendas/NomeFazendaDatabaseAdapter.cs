/*
 * Reads farm-name rows and farm-responsible association rows. The association adapter takes the
 * farm id from the farm_responsible table and the person columns from the person table, read under
 * an alias formed with that association table.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloLocal.Fazendas;


using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Fazendas.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

internal sealed class NomeFazendaDatabaseAdapter
    : DatabaseToObjectAdapter<NomeFazenda>
{
    public NomeFazenda FromDataReader(MappedDbDataReader reader)
        => new
        (
            reader.GetInt32("idfarm"),
            reader.GetNotNullString("name")
        );
}

internal sealed class ResponsavelFazendaComAssociacaoDatabaseAdapter
    : DatabaseToObjectAdapter<ResponsavelComAssociacao<ResponsavelFazenda>>
{
    private const string AssociacaoTableName = "farm_responsible";

    /// <summary>
    /// Built from "person" and "farm_responsible", so the person columns are read under the alias
    /// of person as joined to farm_responsible.
    /// </summary>
    private readonly string pessoaTableName
        = TableAliasing.GetTableAlias("person", AssociacaoTableName);

    public ResponsavelComAssociacao<ResponsavelFazenda> FromDataReader(MappedDbDataReader reader)
        => new
        (
            reader.GetInt32(AssociacaoTableName, "idfarm"),
            new
            (
                reader.GetInt32(this.pessoaTableName, "idperson"),
                reader.GetString(this.pessoaTableName, "name"),
                reader.GetString(this.pessoaTableName, "email")
            )
        );
}
