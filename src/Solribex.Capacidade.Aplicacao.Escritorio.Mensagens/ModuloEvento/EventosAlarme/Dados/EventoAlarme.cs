/*
 * Immutable EventoAlarme data written as a class rather than a record, so it uses reference
 * equality: two instances with identical values are not equal.
 */
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosAlarme.Dados
{
    public sealed class EventoAlarme
    {
        public EventoAlarme(int identidade, TipoEventoAlarmeEventoAlarme tipoEvento, string nome, UnidadeMedida unidadeMedida, float? valorPadrao)
        {
            Identidade = identidade;
            TipoEvento = tipoEvento;
            Nome = nome;
            UnidadeMedida = unidadeMedida;
            ValorPadrao = valorPadrao;
        }

        public int Identidade { get; }

        public TipoEventoAlarmeEventoAlarme TipoEvento { get; }

        public string Nome { get; }

        public UnidadeMedida UnidadeMedida { get; }

        /// <summary>
        /// Null when no default value was supplied; callers must handle the missing case.
        /// </summary>
        public float? ValorPadrao { get; }
    }
}
