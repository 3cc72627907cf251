/*
 * Member-less message record; any two instances compare equal, so only its type carries meaning.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao
{
    public sealed record ContarNumeroProdutosAplicacao;
}
