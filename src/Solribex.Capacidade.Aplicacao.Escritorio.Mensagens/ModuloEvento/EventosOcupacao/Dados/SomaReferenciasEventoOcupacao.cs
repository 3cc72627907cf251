/*
 * Result that holds only the Identidade, with no count fields.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosOcupacao.Dados
{
    public sealed record SomaReferenciasEventoOcupacao(int Identidade);
}
