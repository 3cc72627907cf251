/*
 * Holds the two integer ids that together identify one product-application sensor: the product
 * application first, then the sensor event. Both are fixed at construction.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao
{
    internal sealed class IdentidadeSensorProdutoAplicacao
    {
        public IdentidadeSensorProdutoAplicacao(
            int produtoAplicacao,
            int eventoSensor)
        {
            ProdutoAplicacao = produtoAplicacao;
            EventoSensor = eventoSensor;
        }

        public int ProdutoAplicacao { get; }

        public int EventoSensor { get; }
    }
}
