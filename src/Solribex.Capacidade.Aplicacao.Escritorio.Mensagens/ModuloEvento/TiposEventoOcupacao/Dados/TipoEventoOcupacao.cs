/*
 * Full type data in the order Identidade, Nome, Classificacao; deconstruction follows this order,
 * not the order of the nested variant.
 */
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloEvento.TiposEventoOcupacao;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoOcupacao.Dados
{
    public sealed record TipoEventoOcupacao(int Identidade, string Nome, ClassificacaoTipoEventoOcupacao Classificacao);
}
