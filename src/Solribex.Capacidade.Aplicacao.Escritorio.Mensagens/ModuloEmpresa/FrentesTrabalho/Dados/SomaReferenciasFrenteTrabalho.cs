/*
 * Immutable record of an identity followed by seven long counts; equality compares all eight
 * values.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.FrentesTrabalho.Dados
{
    public sealed record SomaReferenciasFrenteTrabalho(int Identidade, long NumeroDispositivos, long NumeroRegistrosFrenteTrabalhoVeiculo, long NumeroVeiculos, long NumeroFrentesTrabalhoMicroPlanejamento, long NumeroFrentesTrabalhoOrdemServico, long NumeroFrentesTrabalhoPlanejamento, long NumeroResponsaveis);
}
