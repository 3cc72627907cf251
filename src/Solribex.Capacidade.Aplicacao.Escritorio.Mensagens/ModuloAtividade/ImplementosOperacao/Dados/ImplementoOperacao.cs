/*
 * Link of an implement to an operation with eight optional rotation and speed limits, given as
 * min/max pairs for transfer and work, plus a recommendation text.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.ImplementosOperacao.Dados
{
    public sealed record ImplementoOperacao(ImplementoImplementoOperacao Implemento, OperacaoImplementoOperacao Operacao, float? RotacaoMinimaTransferencia, float? RotacaoMaximaTransferencia, float? VelocidadeMinimaTransferencia, float? VelocidadeMaximaTransferencia, float? RotacaoMinimaTrabalho, float? RotacaoMaximaTrabalho, float? VelocidadeMinimaTrabalho, float? VelocidadeMaximaTrabalho, string Recomendacao);
}
