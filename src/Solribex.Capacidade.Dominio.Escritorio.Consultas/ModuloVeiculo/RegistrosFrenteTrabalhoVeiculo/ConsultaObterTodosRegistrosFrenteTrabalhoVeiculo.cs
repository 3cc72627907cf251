/*
 * Returns one page of vehicle work-front history records. The constructor takes a find-all query
 * over joined records and converts it with ConverteParaPaginacao into a query that takes an
 * ObterPagina and yields a PaginaResultado. Handle then passes the request itself as that page
 * input, so the page bounds come from the request. The converted query is kept in a field and
 * reused for each call.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.RegistrosFrenteTrabalhoVeiculo;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Mensagens = Solribex.Capacidade.Aplicacao.Escritorio.Mensagens;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.RegistrosFrenteTrabalhoVeiculo
{
    internal sealed class ConsultaObterTodosRegistrosFrenteTrabalhoVeiculo :
        QueryHandler<ObterTodosRegistrosFrenteTrabalhoVeiculo, PaginaResultado<
            Mensagens.ModuloVeiculo.RegistrosFrenteTrabalhoVeiculo.Dados.RegistroFrenteTrabalhoVeiculo>>
    {
        private readonly
            RepositoryQuery<ObterPagina,
                PaginaResultado<
                    Mensagens.ModuloVeiculo.RegistrosFrenteTrabalhoVeiculo.Dados.RegistroFrenteTrabalhoVeiculo>>
            findRegistroFrenteTrabalhoVeiculoQuery;

        public ConsultaObterTodosRegistrosFrenteTrabalhoVeiculo(
            FindAllJoinedFactory<Mensagens.ModuloVeiculo.RegistrosFrenteTrabalhoVeiculo.Dados.RegistroFrenteTrabalhoVeiculo> findAllRegistroFrenteTrabalhoVeiculoFactory)
        {
            // The conversion happens once here, not per request. Its type argument has to be the
            // record type so the result matches the field's declared PaginaResultado of records.
            findRegistroFrenteTrabalhoVeiculoQuery =
                findAllRegistroFrenteTrabalhoVeiculoFactory.Create().ConverteParaPaginacao<Mensagens.ModuloVeiculo.RegistrosFrenteTrabalhoVeiculo.Dados.RegistroFrenteTrabalhoVeiculo>();
        }

        public Task<PaginaResultado<
                Mensagens.ModuloVeiculo.RegistrosFrenteTrabalhoVeiculo.Dados.RegistroFrenteTrabalhoVeiculo>>
            Handle(ObterTodosRegistrosFrenteTrabalhoVeiculo request,
                CancellationToken cancellationToken)
        {
            return findRegistroFrenteTrabalhoVeiculoQuery.Execute(request, cancellationToken);
        }
    }
}
