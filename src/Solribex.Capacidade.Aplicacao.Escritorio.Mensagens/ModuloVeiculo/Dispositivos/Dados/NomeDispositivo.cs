/*
 * Identity and name of a device, without nested records.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Dispositivos.Dados
{
    public sealed record NomeDispositivo(int Identidade, string Nome);
}
