/*
 * Implement summary inside an implement-operation link, reusing TipoImplementoImplemento from the
 * Implementos data namespace.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Implementos.Dados;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.ImplementosOperacao.Dados
{
    public sealed record ImplementoImplementoOperacao(TipoImplementoImplemento TipoImplemento, int Identidade, string Nome);
}
