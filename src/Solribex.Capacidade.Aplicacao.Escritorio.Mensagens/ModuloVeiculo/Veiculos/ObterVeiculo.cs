/*
 * Lookup request for one vehicle by identity.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Veiculos
{
    public sealed record ObterVeiculo(int Identidade);
}
