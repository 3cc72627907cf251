  /*
   * Converts implements in both directions. FromDataReader builds an Implemento from a joined row
   * and delegates the company and implement-type parts to the two injected adapters.
   * ToDbParameters turns an IdentidadeImplemento into the single parameter that selects an
   * implement by idimplement.
   */
  using System.Collections.Generic;
  using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Implementos.Dados;
  using Solribex.Infrastructure.Database.DataTransfer;

  namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Implementos;

  internal sealed class ImplementoDatabaseAdapter
      : DatabaseToObjectAdapter<Implemento>, ObjectToDatabaseAdapter<IdentidadeImplemento>
  {
      private readonly EmpresaImplementoDatabaseAdapter empresaAdapter;
      private readonly TipoImplementoImplementoDatabaseAdapter tipoImplementoAdapter;

      public ImplementoDatabaseAdapter(EmpresaImplementoDatabaseAdapter empresaAdapter, TipoImplementoImplementoDatabaseAdapter tipoImplementoAdapter)
      {
          this.empresaAdapter = empresaAdapter;
          this.tipoImplementoAdapter = tipoImplementoAdapter;
      }

      public Implemento FromDataReader(MappedDbDataReader reader)
      {
          // Implement columns are read under the plain table name, while the nested adapters read
          // theirs under aliases, so one row can hold all three sets of columns without clashes.
          // Name goes through GetNotNullString, whereas manufacturer uses GetString, and width and
          // leeway time are read as nullable floats.
          return new Implemento(
              idImplemento: reader.GetInt32("implement", "idimplement"),
              tipoImplemento: this.tipoImplementoAdapter.FromDataReader(reader),
              nome: reader.GetNotNullString("implement", "name"),
              empresa: this.empresaAdapter.FromDataReader(reader),
              fabricante: reader.GetString("implement", "manufacturer"),
              largura: reader.GetNullableFloat("implement", "width"),
              tempoFolga: reader.GetNullableFloat("implement", "leewaytime"));
      }

      public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeImplemento value)
      {
          yield return new DbParameterDefinition(
              tableName: "implement",
              columnName: "idimplement",
              value: value.Valor);
      }
  }
