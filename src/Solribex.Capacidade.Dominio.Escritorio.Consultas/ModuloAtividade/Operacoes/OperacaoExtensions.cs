  /*
   * Supplies ComResponsaveis, which returns a new Operacao that copies every other field from the
   * given one and sets the supplied responsible array. The instance passed in is not modified.
   */
  using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Operacoes.Dados;

  namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Operacoes;

  internal static class OperacaoExtensions
  {
      public static Operacao ComResponsaveis(this Operacao operacao, ResponsavelOperacao[] responsaveis)
      {
          return new Operacao(
              operacao.Atividade,
              operacao.Identidade,
              operacao.Nome,
              operacao.Risco,
              operacao.Prevencao,
              responsaveis);
      }
  }
