/*
 * Identity and name of the work front nested in a device.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Dispositivos.Dados
{
    public sealed record FrenteTrabalhoDispositivo(int Identidade, string Nome);
}
