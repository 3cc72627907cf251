/*
 * Reference result for a device holding only its identity, with no counts.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Dispositivos.Dados
{
    public sealed record SomaReferenciasDispositivo(int Identidade);
}
