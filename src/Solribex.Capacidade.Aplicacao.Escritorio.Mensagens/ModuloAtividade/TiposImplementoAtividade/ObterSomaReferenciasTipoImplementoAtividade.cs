/*
 * Query naming the link by implement type and activity identities.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplementoAtividade
{
    public sealed record ObterSomaReferenciasTipoImplementoAtividade(int IdentidadeTipoImplemento, int IdentidadeAtividade);
}
