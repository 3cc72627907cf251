/*
 * Controller with identity, application product section, name and a 16-bit short control number.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.Controladores.Dados
{
    public sealed record Controlador(int Identidade, SecaoProdutoAplicacaoControlador SecaoProdutoAplicacao, string Nome, short NumeroControle);
}
