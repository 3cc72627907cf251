/*
 * Identity and name of a product type, without its category.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.TiposProduto.Dados
{
    public sealed record NomeTipoProduto(int Identidade, string Nome);
}
