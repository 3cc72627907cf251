/*
 * Measurement units pinned to explicit values 0 through 6, so reordering members keeps their
 * numbers.
 */
namespace Solribex.Capacidade.Aplicacao.Estrutura.Mensagens
{
    public enum UnidadeMedida
    {
        Unidade = 0,
        Porcentagem = 1,
        Litro = 2,
        Quilograma = 3,
        Metro = 4,
        Hectare = 5,
        Hora = 6
    }
}
