/*
 * Query selecting one link by implement and operation identities.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.ImplementosOperacao
{
    public sealed record ObterSomaReferenciasImplementoOperacao(int IdentidadeImplemento, int IdentidadeOperacao);
}
