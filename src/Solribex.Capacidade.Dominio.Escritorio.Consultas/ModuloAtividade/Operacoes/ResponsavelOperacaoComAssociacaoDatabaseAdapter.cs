  /*
   * Maps a row from the operation_responsible association joined to person into a
   * ResponsavelComAssociacao. Each responsible's id, name and email are paired with the
   * idoperation of the association row it came from.
   */
  using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Operacoes.Dados;
  using Solribex.Infrastructure.Database.DataTransfer;
  using Solribex.Infrastructure.Database.Sql;

  namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Operacoes;

  internal sealed class ResponsavelOperacaoComAssociacaoDatabaseAdapter : DatabaseToObjectAdapter<ResponsavelComAssociacao<ResponsavelOperacao>>
  {
      private const string AssociacaoTableName = "operation_responsible";
      /// <summary>
      /// Person columns are read under the alias the aliasing helper gives person when it is joined
      /// from operation_responsible. idoperation is read under the association table's own name
      /// instead.
      /// </summary>
      private readonly string pessoaTableName = TableAliasing.GetTableAlias("person", AssociacaoTableName);

      public ResponsavelComAssociacao<ResponsavelOperacao> FromDataReader(MappedDbDataReader reader)
      {
          int idOperacao = reader.GetInt32(AssociacaoTableName, "idoperation");

          var responsavel = new ResponsavelOperacao(
              idResponsavel: reader.GetInt32(this.pessoaTableName, "idperson"),
              nome: reader.GetString(this.pessoaTableName, "name"),
              email: reader.GetString(this.pessoaTableName, "email"));

          return new ResponsavelComAssociacao<ResponsavelOperacao>(idOperacao, responsavel);
      }
  }
