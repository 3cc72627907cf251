/*
 * Immutable identity and name pair compared by value.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados
{
    public sealed record ReceitaReceitaContratoOperacional(int Identidade, string Nome);
}
