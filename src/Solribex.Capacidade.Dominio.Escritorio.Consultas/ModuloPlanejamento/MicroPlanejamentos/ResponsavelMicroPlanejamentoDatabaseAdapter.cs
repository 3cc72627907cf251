/*
 * Maps the responsible people of a microplanning. The associated adapter reads rows that join
 * microplanning_responsible with person. It pairs each person with the idmicroplanning taken from
 * the association table, so that results spanning several microplannings can be told apart. The
 * plain adapter reads a person from unaliased idperson, name and email columns.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.MicroPlanejamentos;

using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

internal sealed class ResponsavelMicroPlanejamentoComAssociacaoDatabaseAdapter
: DatabaseToObjectAdapter<ResponsavelComAssociacao<ResponsavelMicroPlanejamento>>
{
    private const string AssociacaoTableName = "microplanning_responsible";
    /// <summary>
    /// This is the person table's alias as joined from the association table. The id, name and
    /// email columns are read under it, while idmicroplanning is read under the association table's
    /// own name.
    /// </summary>
    private readonly string pessoaTableName = TableAliasing.GetTableAlias("person", AssociacaoTableName);

    public ResponsavelComAssociacao<ResponsavelMicroPlanejamento> FromDataReader(MappedDbDataReader reader)
    {
        return
        new ResponsavelComAssociacao<ResponsavelMicroPlanejamento>(
            reader.GetInt32(AssociacaoTableName, "idmicroplanning"),
            new ResponsavelMicroPlanejamento(
            reader.GetInt32(pessoaTableName, "idperson"),
            reader.GetString(pessoaTableName, "name"),
            reader.GetString(pessoaTableName, "email")));
    }
}

internal sealed class ResponsavelMicroPlanejamentoDatabaseAdapter
: DatabaseToObjectAdapter<ResponsavelMicroPlanejamento>
{
    public ResponsavelMicroPlanejamento FromDataReader(MappedDbDataReader reader)
    {
        return
        new ResponsavelMicroPlanejamento(
            reader.GetInt32("idperson"),
            reader.GetString("name"),
            reader.GetString("email"));
    }
}
