/*
 * Returns one page of fleet names. The constructor takes the query from FindAllNamesFactory and
 * wraps it with ConverteParaPaginacao, so it accepts an ObterPagina and yields a PaginaResultado
 * of NomeFrota. Handle passes the request straight in as that ObterPagina and returns the query's
 * task unchanged. A NomeFrota, as NomeFrotaDatabaseAdapter builds it, carries only an id and a
 * name, with no checklist or responsible people.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Frotas;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Frotas.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.Frotas
{
    internal sealed class ConsultaObterTodosNomesFrotas : QueryHandler<ObterTodosNomesFrotas, PaginaResultado<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Frotas.Dados.NomeFrota>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Frotas.Dados.NomeFrota>> findNamesQuery;

        public ConsultaObterTodosNomesFrotas(FindAllNamesFactory<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Frotas.Dados.NomeFrota> findAllNamesFactory)
        {
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Frotas.Dados.NomeFrota>();
        }

        public Task<PaginaResultado<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Frotas.Dados.NomeFrota>> Handle(ObterTodosNomesFrotas request, CancellationToken cancellationToken) => findNamesQuery.Execute(request, cancellationToken);
    }
}
