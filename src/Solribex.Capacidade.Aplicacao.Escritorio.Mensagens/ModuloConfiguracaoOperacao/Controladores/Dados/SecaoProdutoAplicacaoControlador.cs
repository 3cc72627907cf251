/*
 * Section reference inside a controller: the section identity and its application product, taken
 * from the SecoesProdutoAplicacao data namespace.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao.Dados;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.Controladores.Dados
{
    public sealed record SecaoProdutoAplicacaoControlador(ProdutoAplicacaoSecaoProdutoAplicacao ProdutoAplicacao, int Identidade);
}
