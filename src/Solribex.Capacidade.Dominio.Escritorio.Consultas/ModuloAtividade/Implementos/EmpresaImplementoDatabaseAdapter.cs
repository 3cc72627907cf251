  /*
   * Maps the company columns of an implement row into an EmpresaImplemento. It reads them under
   * the alias the aliasing helper gives company when it is joined from implement.
   */
  using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Implementos.Dados;
  using Solribex.Infrastructure.Database.DataTransfer;
  using Solribex.Infrastructure.Database.Sql;

  namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Implementos;

  internal sealed class EmpresaImplementoDatabaseAdapter : DatabaseToObjectAdapter<EmpresaImplemento>
  {
      /// <summary>
      /// Computed once for the type and shared by every call.
      /// </summary>
      private static readonly string TableAlias = TableAliasing.GetTableAlias("company", "implement");

      public EmpresaImplemento FromDataReader(MappedDbDataReader reader)
      {
          return new EmpresaImplemento(idEmpresa: reader.GetInt32(TableAlias, "idcompany"), nome: reader.GetString(TableAlias, "name"));
      }
  }
