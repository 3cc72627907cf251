/*
 * Empresa summary embedded in Fazenda, made of Identidade and Nome.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Fazendas.Dados
{
    public sealed record EmpresaFazenda(int Identidade, string Nome);
}
