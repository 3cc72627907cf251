/*
 * Device with identity, name, and nested company and work-front records.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Dispositivos.Dados
{
    public sealed record Dispositivo(int Identidade, string Nome, EmpresaDispositivo Empresa, FrenteTrabalhoDispositivo FrenteTrabalho);
}
