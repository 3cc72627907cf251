/*
 * Result that carries only the Identidade, with no count fields alongside it.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosGasto.Dados
{
    public sealed record SomaReferenciasEventoGasto(int Identidade);
}
