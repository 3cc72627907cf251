/*
 * Count request with no fields; all instances compare equal.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloMissao.ReceitasMissao
{
    public sealed record ContarNumeroReceitasMissao;
}
