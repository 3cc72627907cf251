/*
 * Wraps an int activity key as the typed argument that activity queries take.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Atividades
{
    internal sealed class IdentidadeAtividade
    {
        public IdentidadeAtividade(int valor)
        {
            Valor = valor;
        }

        public int Valor { get; }
    }
}
