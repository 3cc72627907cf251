/*
 * Talhao summary that reuses BlocoTalhao, so the chain from TalhaoMissao to Bloco to Fazenda stays
 * reachable.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Talhoes.Dados;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloMissao.Missoes.Dados
{
    public sealed record TalhaoMissao(BlocoTalhao Bloco, int Identidade, string Nome);
}
