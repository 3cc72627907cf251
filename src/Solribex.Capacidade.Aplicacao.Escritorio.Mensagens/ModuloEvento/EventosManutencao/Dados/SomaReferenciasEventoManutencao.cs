/*
 * Result that holds just the Identidade, with no count fields.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosManutencao.Dados
{
    public sealed record SomaReferenciasEventoManutencao(int Identidade);
}
