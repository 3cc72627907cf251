/*
 * Reference request for one device by identity.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Dispositivos
{
    public sealed record ObterSomaReferenciasDispositivo(int Identidade);
}
