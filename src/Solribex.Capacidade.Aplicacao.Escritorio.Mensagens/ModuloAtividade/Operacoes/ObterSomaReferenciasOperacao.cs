/*
 * Query message naming the operation whose reference counts are requested.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Operacoes
{
    public sealed record ObterSomaReferenciasOperacao(int Identidade);
}
