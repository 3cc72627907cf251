/*
 * Operation configuration identity and name pair for name listings.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao.Dados
{
    public sealed record NomeConfiguracaoOperacao(int Identidade, string Nome);
}
