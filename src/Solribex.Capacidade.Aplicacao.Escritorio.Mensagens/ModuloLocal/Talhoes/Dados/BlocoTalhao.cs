/*
 * Bloco summary that reuses FazendaBloco from the Blocos namespace, so a Talhao reaches its
 * Fazenda through it.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Blocos.Dados;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Talhoes.Dados
{
    public sealed record BlocoTalhao(FazendaBloco Fazenda, int Identidade, string Nome);
}
