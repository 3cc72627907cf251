/*
 * Result with Identidade and fourteen separate long counts, each named for a kind of reference,
 * such as NumeroMotoristas or NumeroResponsaveisTurno; no total field is included, so an overall
 * count must be added up from them.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Pessoas.Dados
{
    public sealed record SomaReferenciasPessoa(int Identidade, long NumeroResponsaveisAtividade, long NumeroResponsaveisEmpresa, long NumeroMotoristas, long NumeroResponsaveisFazenda, long NumeroResponsaveisTalhao, long NumeroResponsaveisFrota, long NumeroResponsaveisCargo, long NumeroResponsaveisMicroPlanejamento, long NumeroResponsaveisOperacao, long NumeroResponsaveisOrdemServico, long NumeroResponsaveisPlanejamento, long NumeroResponsaveisSetor, long NumeroResponsaveisFrenteTrabalho, long NumeroResponsaveisTurno);
}
