/*
 * Maps a joined row to a Bloco, and a block identity to the parameter that filters on its id. The
 * farm part of the row is read by the injected farm-block adapter, and the block's own columns
 * come from the "sector" table.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloLocal.Blocos;

using System.Collections.Generic;

using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Blocos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

internal sealed class BlocoDatabaseAdapter
    : DatabaseToObjectAdapter<Bloco>, ObjectToDatabaseAdapter<IdentidadeBloco>
{
    private readonly FazendaBlocoDatabaseAdapter fazendaAdapter;

    public BlocoDatabaseAdapter(FazendaBlocoDatabaseAdapter fazendaAdapter)
    {
        this.fazendaAdapter = fazendaAdapter;
    }

    public Bloco FromDataReader(MappedDbDataReader reader)
    {
        return new Bloco
        (
            this.fazendaAdapter.FromDataReader(reader),
            reader.GetInt32("sector", "idsector"),
            reader.GetNotNullString("sector", "name"),
            reader.GetNullableFloat("sector", "area"),
            reader.GetValue<byte[]?>("sector", "boundary"),
            Responsaveis: null
        );
    }

    public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeBloco value)
    {
        yield return new DbParameterDefinition(
            "sector",
            "idsector",
            value.Valor);
    }
}
