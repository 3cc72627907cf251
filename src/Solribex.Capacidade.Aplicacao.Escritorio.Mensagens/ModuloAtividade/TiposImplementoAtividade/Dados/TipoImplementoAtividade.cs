/*
 * Link of an implement type to an activity, with the same eight optional rotation and speed limits
 * as ImplementoOperacao plus a recommendation; null means unset.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplementoAtividade.Dados
{
    public sealed record TipoImplementoAtividade(TipoImplementoTipoImplementoAtividade TipoImplemento, AtividadeTipoImplementoAtividade Atividade, float? RotacaoMinimaTransferencia, float? RotacaoMaximaTransferencia, float? VelocidadeMinimaTransferencia, float? VelocidadeMaximaTransferencia, float? RotacaoMinimaTrabalho, float? RotacaoMaximaTrabalho, float? VelocidadeMinimaTrabalho, float? VelocidadeMaximaTrabalho, string Recomendacao);
}
