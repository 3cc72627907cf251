/*
 * Immutable record that carries only an integer Identidade.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador.Dados
{
    public sealed record SomaReferenciasSecaoControlador(int Identidade);
}
