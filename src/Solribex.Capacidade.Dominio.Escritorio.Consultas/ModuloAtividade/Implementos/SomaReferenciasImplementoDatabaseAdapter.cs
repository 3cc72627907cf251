  /*
   * Maps a reference-count row into a SomaReferenciasImplemento. It holds the implement id plus
   * the count_implement_operation total, read as a 64-bit integer, with both columns read
   * unqualified.
   */
  using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Implementos.Dados;
  using Solribex.Infrastructure.Database.DataTransfer;

  namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Implementos;

  internal sealed class SomaReferenciasImplementoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasImplemento>
  {
      public SomaReferenciasImplemento FromDataReader(MappedDbDataReader reader)
      {
          return new SomaReferenciasImplemento(
              idImplemento: reader.GetInt32("idimplement"),
              somaImplementosOperacao: reader.GetInt64("count_implement_operation"));
      }
  }
