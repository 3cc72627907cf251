/*
 * Contract summary built from the ModuloContrato types OperacaoContratoOperacional and
 * OrdemServicoContratoOperacional plus a Nome; it carries no Identidade of its own.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosOperacionais.Dados;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloMissao.Missoes.Dados
{
    public sealed record ContratoOperacionalMissao(OperacaoContratoOperacional Operacao, OrdemServicoContratoOperacional OrdemServico, string Nome);
}
