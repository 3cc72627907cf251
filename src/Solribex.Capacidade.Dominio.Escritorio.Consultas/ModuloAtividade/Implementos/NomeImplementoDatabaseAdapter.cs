  /*
   * Maps a row holding an implement's id and name into a NomeImplemento. The columns are read
   * unqualified, so the row must expose them as bare idimplement and name.
   */
  using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Implementos.Dados;
  using Solribex.Infrastructure.Database.DataTransfer;

  namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Implementos;

  internal sealed class NomeImplementoDatabaseAdapter : DatabaseToObjectAdapter<NomeImplemento>
  {
      public NomeImplemento FromDataReader(MappedDbDataReader reader)
      {
          return new NomeImplemento(
              idImplemento: reader.GetInt32("idimplement"),
              nome: reader.GetNotNullString("name"));
      }
  }
