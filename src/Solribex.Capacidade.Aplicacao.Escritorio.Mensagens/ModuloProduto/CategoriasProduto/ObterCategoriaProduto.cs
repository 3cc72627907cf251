/*
 * Lookup request for one product category by identity.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.CategoriasProduto
{
    public sealed record ObterCategoriaProduto(int Identidade);
}
