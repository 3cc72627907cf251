  /*
   * Immutable wrapper carrying an implement's integer id as the typed parameter for implement
   * queries.
   */
  namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Implementos;

  internal sealed class IdentidadeImplemento
  {
      public IdentidadeImplemento(int valor)
      {
          Valor = valor;
      }

      public int Valor { get; }
  }
