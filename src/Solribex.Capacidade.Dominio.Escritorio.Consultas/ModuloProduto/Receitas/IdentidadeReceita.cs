/*
 * A typed int key for recipe queries; ReceitaDatabaseAdapter sends Valor as idrecipe.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.Receitas
{
    internal sealed class IdentidadeReceita
    {
        public IdentidadeReceita(int valor)
        {
            Valor = valor;
        }

        public int Valor { get; }
    }
}
