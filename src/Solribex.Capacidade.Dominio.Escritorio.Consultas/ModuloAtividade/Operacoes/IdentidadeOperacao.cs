  /*
   * Immutable wrapper carrying an operation's integer id as the typed parameter for operation
   * queries.
   */
  namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Operacoes;

  internal sealed class IdentidadeOperacao
  {
      public IdentidadeOperacao(int valor)
      {
          Valor = valor;
      }

      public int Valor { get; }
  }
