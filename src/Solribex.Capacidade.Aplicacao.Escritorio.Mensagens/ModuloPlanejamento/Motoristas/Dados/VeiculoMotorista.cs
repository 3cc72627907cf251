/*
 * Identity and name of the vehicle side of a driver.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Motoristas.Dados
{
    public sealed record VeiculoMotorista(int Identidade, string Nome);
}
