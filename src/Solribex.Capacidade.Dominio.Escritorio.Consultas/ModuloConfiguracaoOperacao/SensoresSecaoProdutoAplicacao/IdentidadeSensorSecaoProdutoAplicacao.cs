/*
 * Holds the two integer ids that together identify one section sensor: the product-application
 * section first, then the sensor event. Both are set once at construction and cannot change
 * afterwards.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao
{
    internal sealed class IdentidadeSensorSecaoProdutoAplicacao
    {
        public IdentidadeSensorSecaoProdutoAplicacao(
            int secaoProdutoAplicacao,
            int eventoSensor)
        {
            SecaoProdutoAplicacao = secaoProdutoAplicacao;
            EventoSensor = eventoSensor;
        }

        public int SecaoProdutoAplicacao { get; }

        public int EventoSensor { get; }
    }
}
