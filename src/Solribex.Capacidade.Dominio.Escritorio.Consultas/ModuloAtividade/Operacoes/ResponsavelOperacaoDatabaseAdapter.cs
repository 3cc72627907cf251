  /*
   * Maps a person row into a ResponsavelOperacao with id, name and email read unqualified. Unlike
   * the association variant, it carries no operation id, so the row must expose bare idperson,
   * name and email columns.
   */
  using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Operacoes.Dados;
  using Solribex.Infrastructure.Database.DataTransfer;

  namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Operacoes;

  internal sealed class ResponsavelOperacaoDatabaseAdapter : DatabaseToObjectAdapter<ResponsavelOperacao>
  {
      public ResponsavelOperacao FromDataReader(MappedDbDataReader reader)
      {
          return new ResponsavelOperacao(
              idResponsavel: reader.GetInt32("idperson"),
              nome: reader.GetString("name"),
              email: reader.GetString("email"));
      }
  }
