/*
 * Receita summary embedded in ReceitaMissao, made of Identidade and Nome.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloMissao.ReceitasMissao.Dados
{
    public sealed record ReceitaReceitaMissao(int Identidade, string Nome);
}
