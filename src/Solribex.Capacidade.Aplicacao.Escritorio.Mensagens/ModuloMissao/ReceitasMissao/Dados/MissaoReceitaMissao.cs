/*
 * Missao summary without dates, status or map, reusing ContratoOperacionalMissao and TalhaoMissao
 * from the Missoes namespace.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloMissao.Missoes.Dados;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloMissao.ReceitasMissao.Dados
{
    public sealed record MissaoReceitaMissao(ContratoOperacionalMissao ContratoOperacional, TalhaoMissao Talhao, string Nome);
}
