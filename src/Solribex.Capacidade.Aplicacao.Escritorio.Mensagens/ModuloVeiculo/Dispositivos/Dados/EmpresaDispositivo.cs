/*
 * Identity and name of the company nested in a device.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Dispositivos.Dados
{
    public sealed record EmpresaDispositivo(int Identidade, string Nome);
}
