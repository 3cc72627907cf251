/*
 * Immutable record of recipe and contract references plus a nullable short control number and a
 * nullable float dosage and total.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados
{
    public sealed record ReceitaContratoOperacional(ReceitaReceitaContratoOperacional Receita, ContratoOperacionalReceitaContratoOperacional ContratoOperacional, short? NumeroControle, float? Dosagem, float? TotalProduto);
}
