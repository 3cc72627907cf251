/*
 * Positional record with the same fields as EventoGasto but with value equality; ValorPadrao may
 * be null.
 */
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosManutencao.Dados
{
    public sealed record EventoManutencao(int Identidade, TipoEventoManutencaoEventoManutencao TipoEvento, string Nome, UnidadeMedida UnidadeMedida, float? ValorPadrao);
}
