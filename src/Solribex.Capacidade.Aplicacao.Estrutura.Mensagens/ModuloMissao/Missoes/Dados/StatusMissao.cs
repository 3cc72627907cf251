/*
 * A two-state enum; NaoIniciada is 0 and is the default value.
 */
namespace Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloMissao.Missoes.Dados
{
    public enum StatusMissao
    {
        NaoIniciada,
        Iniciada
    }
}
