/*
 * Nested type summary whose positional order is Identidade, Classificacao, Nome, which differs
 * from the Nome-then-Classificacao order of TipoEventoOcupacao.
 */
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloEvento.TiposEventoOcupacao;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosOcupacao.Dados
{
    public sealed record TipoEventoOcupacaoEventoOcupacao(int Identidade, ClassificacaoTipoEventoOcupacao Classificacao, string Nome);
}
