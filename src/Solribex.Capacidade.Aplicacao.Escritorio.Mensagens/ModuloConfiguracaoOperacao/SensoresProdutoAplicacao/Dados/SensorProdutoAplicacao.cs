/*
 * Immutable record combining product and event sensor references, a name and a sensor number.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao.Dados
{
    public sealed record SensorProdutoAplicacao(ProdutoAplicacaoSensorProdutoAplicacao ProdutoAplicacao, EventoSensorSensorProdutoAplicacao EventoSensor, string Nome, int NumeroSensor);
}
