/*
 * Result record that holds only the Identidade it was computed for, with no count fields.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosAlarme.Dados
{
    public sealed record SomaReferenciasEventoAlarme(int Identidade);
}
