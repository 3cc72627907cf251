/*
 * Immutable record with identity, controller reference, name, and float X offset, Y offset and
 * width.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador.Dados
{
    public sealed record SecaoControlador(int Identidade, ControladorSecaoControlador Controlador, string Nome, float DeslocamentoX, float DeslocamentoY, float Largura);
}
