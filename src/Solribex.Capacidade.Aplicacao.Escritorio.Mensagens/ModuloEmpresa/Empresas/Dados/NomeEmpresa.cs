/*
 * Immutable identity and name pair compared by value.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.Empresas.Dados
{
    public sealed record NomeEmpresa(int Identidade, string Nome);
}
