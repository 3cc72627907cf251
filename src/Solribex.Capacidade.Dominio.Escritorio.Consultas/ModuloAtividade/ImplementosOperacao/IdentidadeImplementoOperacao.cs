/*
 * Immutable pair of implement and operation numbers, used as the composite key to look up one
 * implement operation.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.ImplementosOperacao
{
    internal sealed class IdentidadeImplementoOperacao
    {
        public IdentidadeImplementoOperacao(
            int implemento,
            int operacao)
        {
            Implemento = implemento;
            Operacao = operacao;
        }

        public int Implemento { get; }

        public int Operacao { get; }
    }
}
