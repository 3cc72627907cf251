/*
 * Immutable identity and name pair compared by value.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.FrentesTrabalho.Dados
{
    public sealed record NomeFrenteTrabalho(int Identidade, string Nome);
}
