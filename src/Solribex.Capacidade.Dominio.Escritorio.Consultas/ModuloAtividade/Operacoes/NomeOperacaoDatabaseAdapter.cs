  /*
   * Maps a row holding an operation's id and name into a NomeOperacao. The columns are read
   * unqualified, so the row must expose them as bare idoperation and name.
   */
  using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Operacoes.Dados;
  using Solribex.Infrastructure.Database.DataTransfer;

  namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Operacoes;

  internal sealed class NomeOperacaoDatabaseAdapter : DatabaseToObjectAdapter<NomeOperacao>
  {
      public NomeOperacao FromDataReader(MappedDbDataReader reader)
      {
          return new NomeOperacao(
              idOperacao: reader.GetInt32("idoperation"),
              nome: reader.GetNotNullString("name"));
      }
  }
