/*
 * Reference request for one product by identity.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Produtos
{
    public sealed record ObterSomaReferenciasProduto(int Identidade);
}
