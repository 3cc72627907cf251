/*
 * Identidade and Nome pair that EventoAlarme holds as its TipoEvento; because it is a class, it
 * compares by reference, not by value.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosAlarme.Dados
{
    public sealed class TipoEventoAlarmeEventoAlarme
    {
        public TipoEventoAlarmeEventoAlarme(int identidade, string nome)
        {
            Identidade = identidade;
            Nome = nome;
        }

        public int Identidade { get; }

        public string Nome { get; }
    }
}
