/*
 * Immutable identity and name pair with record value equality.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador.Dados
{
    public sealed record NomeSecaoControlador(int Identidade, string Nome);
}
