/*
 * Holds only the implement and operation identities of the link, with no counts.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.ImplementosOperacao.Dados
{
    public sealed record SomaReferenciasImplementoOperacao(int IdentidadeImplemento, int IdentidadeOperacao);
}
