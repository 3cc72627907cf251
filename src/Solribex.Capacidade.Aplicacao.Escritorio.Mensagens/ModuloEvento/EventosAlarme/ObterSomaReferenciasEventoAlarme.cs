/*
 * Request that names, by Identidade, the item whose SomaReferenciasEventoAlarme result is wanted.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosAlarme
{
    public sealed record ObterSomaReferenciasEventoAlarme(int Identidade);
}
