/*
 * Identity and name of the person side of a driver.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Motoristas.Dados
{
    public sealed record PessoaMotorista(int Identidade, string Nome);
}
