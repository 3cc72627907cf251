/*
 * Maps a person's company between database rows and EmpresaPessoa. Every column is qualified by an
 * alias derived from the company and person tables, so it can read from the same joined row that
 * PessoaDatabaseAdapter reads.
 */
using System;
using System.Collections.Generic;
using Solribex.Collections;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Pessoas.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPessoa.Pessoas;

internal sealed class EmpresaPessoaDatabaseAdapter : DataModelToDatabaseAdapter<EmpresaPessoa>
{
    private readonly Map<string, string> propertyNameAndColumnNameMap;

    protected override Map<string, string> DtoPropertyNameAndColumnNameMap => propertyNameAndColumnNameMap;

    public override EmpresaPessoa FromDataReader(MappedDbDataReader reader)
    {
        return new EmpresaPessoa
        (
            reader.GetInt32(TableAlias, "idcompany"),
            reader.GetNotNullString(TableAlias, "name")
        );
    }

    public override IEnumerable<DbParameterDefinition> ToDbParameters(EmpresaPessoa value)
    {
        yield return new DbParameterDefinition(TableAlias, "idcompany", value.Identidade);
        yield return new DbParameterDefinition(TableAlias, "name", value.Nome);
    }

    public EmpresaPessoaDatabaseAdapter()
    {
        // Both comparers are OrdinalIgnoreCase, so a property name given as "nome" matches the
        // same entry as "Nome".
        this.propertyNameAndColumnNameMap = new Map<string, string>(StringComparer.OrdinalIgnoreCase, StringComparer.OrdinalIgnoreCase)
        {
            { nameof(EmpresaPessoa.Identidade), "idcompany" },
            { nameof(EmpresaPessoa.Nome), "name" }
        };
    }

    /// <summary>
    /// Computed once for the type. FromDataReader and ToDbParameters both use it, so reads and
    /// parameters name the same aliased columns.
    /// </summary>
    private static readonly string TableAlias = TableAliasing.GetTableAlias("company", "person");
}
