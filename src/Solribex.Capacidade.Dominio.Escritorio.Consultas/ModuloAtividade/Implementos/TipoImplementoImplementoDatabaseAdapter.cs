  /*
   * Maps the implement-type columns of a joined implement row into a TipoImplementoImplemento. It
   * reads id and name under the alias the aliasing helper gives implementtype when it is joined
   * from implement, and ImplementoDatabaseAdapter calls it for the nested type.
   */
  using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Implementos.Dados;
  using Solribex.Infrastructure.Database.DataTransfer;
  using Solribex.Infrastructure.Database.Sql;

  namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Implementos;

  internal sealed class TipoImplementoImplementoDatabaseAdapter : DatabaseToObjectAdapter<TipoImplementoImplemento>
  {
      private static readonly string TableAlias = TableAliasing.GetTableAlias("implementtype", "implement");

      public TipoImplementoImplemento FromDataReader(MappedDbDataReader reader)
      {
          return new TipoImplementoImplemento(
              idTipoImplemento: reader.GetInt32(TableAlias, "idimplementtype"),
              nome: reader.GetString(TableAlias, "name"));
      }
  }
