/*
 * Keyed by IdentidadeTipoEvento plus Identidade, with four separate long counts rather than a
 * single total.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosSensor.Dados
{
    public sealed record SomaReferenciasEventoSensor(int IdentidadeTipoEvento, int Identidade, long NumeroSensoresSecaoProdutoAplicacao, long NumeroSensoresProdutoAplicacao, long NumeroSensoresControlador, long NumeroSensoresConfiguracaoOperacao);
}
