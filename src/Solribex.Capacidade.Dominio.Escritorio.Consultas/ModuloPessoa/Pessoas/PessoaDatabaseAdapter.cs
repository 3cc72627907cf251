/*
 * Maps a person row, joined with its company and job title, to Pessoa and back to query
 * parameters, and maps a bare person id to the idperson parameter. Person columns are qualified
 * with "person", while company and job-title columns are read and written by the two nested
 * adapters. The property-to-column map lets callers name Pessoa properties, such as Nome in a
 * sort, that relate to database columns.
 */
using System;
using System.Collections.Generic;
using Solribex.Collections;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Pessoas.Dados;
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloPessoa.Pessoas.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPessoa.Pessoas;

/// <summary>
/// Wraps an int person id so that it has its own type; PessoaDatabaseAdapter turns it into the
/// single person.idperson parameter.
/// </summary>
internal sealed class IdentidadePessoa
{
    public IdentidadePessoa(int valor) => Valor = valor;

    public int Valor { get; }
}

internal sealed class PessoaDatabaseAdapter : DataModelToDatabaseAdapter<Pessoa>, ObjectToDatabaseAdapter<IdentidadePessoa>
{
    private readonly EmpresaPessoaDatabaseAdapter empresaAdapter;
    private readonly CargoPessoaDatabaseAdapter cargoAdapter;
    private readonly Map<string, string> propertyNameAndColumnNameMap;

    public PessoaDatabaseAdapter(EmpresaPessoaDatabaseAdapter empresaAdapter, CargoPessoaDatabaseAdapter cargoAdapter)
    {
        // Keys are Pessoa property names and values are column names, both matched ignoring case.
        this.propertyNameAndColumnNameMap = new Map<string, string>(StringComparer.OrdinalIgnoreCase, StringComparer.OrdinalIgnoreCase)
        {
            { nameof(Pessoa.Identidade), "idperson" },
            { nameof(Pessoa.Nome), "name" },
            { nameof(Pessoa.Pais), "country" },
            { nameof(Pessoa.Estado), "state" },
            { nameof(Pessoa.Cidade), "city" },
            { nameof(Pessoa.Email), "email" },
            { nameof(Pessoa.TelefonePrincipal), "main_phone" },
            { nameof(Pessoa.TelefoneSecundario), "other_phone" },
            { nameof(Pessoa.Idioma), "language" },
            { nameof(Pessoa.NivelAcesso), "access_level" },
            { nameof(Pessoa.Login), "login" },
            { nameof(Pessoa.Senha), "password" }
        };

        this.empresaAdapter = empresaAdapter;
        this.cargoAdapter = cargoAdapter;
    }

    protected override Map<string, string> DtoPropertyNameAndColumnNameMap => propertyNameAndColumnNameMap;

    /// <summary>
    /// The nested adapters are called while the Pessoa is being built, so they must find their
    /// columns in the reader's current row, alongside the person columns.
    /// </summary>
    public override Pessoa FromDataReader(MappedDbDataReader reader)
    {
        // Both phone strings go through PrependIfNotNullOrEmpty with "+" when the Pessoa is built.
        var telefonePrincipal = reader.GetString("person", "main_phone");
        var telefoneSecundario = reader.GetString("person", "other_phone");
        // Read as text and then parsed by Enum.Parse, which is case-sensitive in this form. Text
        // that names no member throws ArgumentException, while a numeric string such as "99"
        // parses even when no member has that value.
        var nivelAcesso = reader.GetNotNullString("person", "access_level");

        return new Pessoa
        (
            reader.GetInt32("person", "idperson"),
            reader.GetNotNullString("person", "name"),
            empresaAdapter.FromDataReader(reader),
            cargoAdapter.FromDataReader(reader),
            reader.GetString("person", "country"),
            reader.GetString("person", "state"),
            reader.GetString("person", "city"),
            reader.GetString("person", "email"),
            telefonePrincipal.PrependIfNotNullOrEmpty("+"),
            telefoneSecundario.PrependIfNotNullOrEmpty("+"),
            reader.GetString("person", "language"),
            (NivelAcesso)Enum.Parse(typeof(NivelAcesso), nivelAcesso),
            reader.GetNotNullString("person", "login"),
            reader.GetNotNullString("person", "password")
        );
    }

    /// <summary>
    /// Yields just one parameter, the person-qualified idperson.
    /// </summary>
    public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadePessoa value)
    {
        yield return new DbParameterDefinition("person", "idperson", value.Valor);
    }

    /// <summary>
    /// Yields lazily: company parameters first, then job-title parameters, then the twelve person
    /// columns. Nothing is read from value, and the nested adapters' ToDbParameters does not run,
    /// until the sequence is enumerated.
    /// </summary>
    public override IEnumerable<DbParameterDefinition> ToDbParameters(Pessoa value)
    {
        foreach (var parameter in empresaAdapter.ToDbParameters(value.Empresa))
            yield return parameter;

        foreach (var parameter in cargoAdapter.ToDbParameters(value.Cargo))
            yield return parameter;

        yield return new DbParameterDefinition("person", "idperson", value.Identidade);
        yield return new DbParameterDefinition("person", "name", value.Nome);
        yield return new DbParameterDefinition("person", "country", value.Pais);
        yield return new DbParameterDefinition("person", "state", value.Estado);
        yield return new DbParameterDefinition("person", "city", value.Cidade);
        yield return new DbParameterDefinition("person", "email", value.Email);
        yield return new DbParameterDefinition("person", "main_phone", value.TelefonePrincipal);
        yield return new DbParameterDefinition("person", "other_phone", value.TelefoneSecundario);
        yield return new DbParameterDefinition("person", "language", value.Idioma);
        // The NivelAcesso enum value itself is passed, not the text that FromDataReader parsed.
        yield return new DbParameterDefinition("person", "access_level", value.NivelAcesso);
        yield return new DbParameterDefinition("person", "login", value.Login);
        yield return new DbParameterDefinition("person", "password", value.Senha);
    }
}
