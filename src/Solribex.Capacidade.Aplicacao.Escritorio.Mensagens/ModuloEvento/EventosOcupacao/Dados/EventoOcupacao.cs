/*
 * Like EventoManutencao but without ValorPadrao; its type record carries its own Classificacao.
 */
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosOcupacao.Dados
{
    public sealed record EventoOcupacao(int Identidade, TipoEventoOcupacaoEventoOcupacao TipoEvento, string Nome, UnidadeMedida UnidadeMedida);
}
