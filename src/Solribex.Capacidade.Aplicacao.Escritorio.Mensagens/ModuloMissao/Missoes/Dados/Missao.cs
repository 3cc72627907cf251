/*
 * Missao data with no Identidade field of its own; it has nullable start and end dates, and its
 * object-typed MapaAplicacao is compared through object.Equals under record equality.
 */
using System;
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloMissao.Missoes.Dados;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloMissao.Missoes.Dados
{
    public sealed record Missao(ContratoOperacionalMissao ContratoOperacional, TalhaoMissao Talhao, string Nome, DateTime? DataInicio, DateTime? DataTermino, StatusMissao Status, object MapaAplicacao);
}
