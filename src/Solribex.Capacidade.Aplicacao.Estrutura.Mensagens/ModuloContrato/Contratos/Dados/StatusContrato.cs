/*
 * Contract status with two members; Aberto is zero, so a default value reads as Aberto.
 */
namespace Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloContrato.Contratos.Dados
{
    public enum StatusContrato
    {
        Aberto,
        Fechado
    }
}
