/*
 * Returns one page of Motorista records for an ObterTodosMotoristas request. The constructor takes
 * the find-all query from FindAllJoinedFactory and wraps it with AdaptadorPaginacao, so that it
 * accepts an ObterPagina and yields a PaginaResultado; Handle then only runs that wrapped query.
 */
using System;
using System.Collections.Immutable;
using System.Threading;
using System.Threading.Tasks;
using Validation;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Motoristas;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Motoristas.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.RepositoryServicing;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.Dialects;
using Solribex.Infrastructure.Database.Dialects.Generic;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Dados = Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Motoristas.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.Motoristas
{
    internal sealed class ConsultaObterTodasMotoristas
        : QueryHandler<ObterTodosMotoristas, PaginaResultado<Dados.Motorista>>
    {
        public ConsultaObterTodasMotoristas(
            FindAllJoinedFactory<Dados.Motorista> findFactory)
        {
            // Wrapping happens once here, so each request reuses the same paginated query instead
            // of building it again.
            this.findQuery = AdaptadorPaginacao.ConverteParaPaginacao<Dados.Motorista>(
                findFactory.Create());
        }

        public async Task<PaginaResultado<Dados.Motorista>> Handle(
            ObterTodosMotoristas request, CancellationToken cancellationToken)
        {
            // The request itself is passed as the ObterPagina input, so its page fields drive the
            // paging directly, with no conversion step.
            return await this.findQuery.Execute(request, cancellationToken).NoSync();
        }

        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Dados.Motorista>> findQuery;
    }
}
