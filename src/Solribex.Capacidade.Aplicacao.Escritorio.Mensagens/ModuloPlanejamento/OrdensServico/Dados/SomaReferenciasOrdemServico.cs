/*
 * Reference totals for one service order: responsible persons, operational contracts and
 * work-front links.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.OrdensServico.Dados
{
    public sealed record SomaReferenciasOrdemServico(int Identidade, long NumeroResponsaveis, long NumeroContratosOperacionais, long NumeroFrentesTrabalhoOrdemServico);
}
