/*
 * Planning permission flag; Negada is zero, so a default value denies.
 */
namespace Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloEmpresa.FrentesTrabalho.Dados
{
    public enum PermissaoPlanejamento
    {
        Negada,
        Permitida
    }
}
