/*
 * Follows EventoAlarme's shape for EventoGasto data: a class whose get-only properties are set
 * once in the constructor, compared by reference rather than by value.
 */
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosGasto.Dados
{
    public sealed class EventoGasto
    {
        public EventoGasto(int identidade, TipoEventoGastoEventoGasto tipoEvento, string nome, UnidadeMedida unidadeMedida, float? valorPadrao)
        {
            Identidade = identidade;
            TipoEvento = tipoEvento;
            Nome = nome;
            UnidadeMedida = unidadeMedida;
            ValorPadrao = valorPadrao;
        }

        public int Identidade { get; }

        public TipoEventoGastoEventoGasto TipoEvento { get; }

        public string Nome { get; }

        public UnidadeMedida UnidadeMedida { get; }

        /// <summary>
        /// Nullable, so a missing default stays distinct from an explicit zero.
        /// </summary>
        public float? ValorPadrao { get; }
    }
}
