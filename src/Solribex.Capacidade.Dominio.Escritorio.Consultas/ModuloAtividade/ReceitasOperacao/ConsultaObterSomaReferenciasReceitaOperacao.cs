/*
 * Answers an ObterSomaReferenciasReceitaOperacao request without any database access. It builds a
 * SomaReferenciasReceitaOperacao from the two identities carried by the request and returns it as
 * an already completed task.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.ReceitasOperacao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.ReceitasOperacao.Dados;
using Solribex.Infrastructure.Database.Sql;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using System.Collections.Immutable;
using Solribex.Infrastructure;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Domain.Application.Messaging;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.ReceitasOperacao
{
    internal sealed class ConsultaObterSomaReferenciasReceitaOperacao : QueryHandler<ObterSomaReferenciasReceitaOperacao, SomaReferenciasReceitaOperacao>
    {
        /// <summary>
        /// The result echoes IdentidadeReceita and IdentidadeOperacao in that order. No query runs,
        /// so the cancellation token is never consulted.
        /// </summary>
        public Task<SomaReferenciasReceitaOperacao> Handle(ObterSomaReferenciasReceitaOperacao request, CancellationToken cancellationToken)
        {
            return Task.FromResult(
                new SomaReferenciasReceitaOperacao(request.IdentidadeReceita, request.IdentidadeOperacao)
            );
        }
    }
}
