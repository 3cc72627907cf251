/*
 * Answers a request to count vehicle work-front history records by running a count query over all
 * such records; the request carries no filter and is not read. The query is built once in the
 * constructor and reused for every call.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.RegistrosFrenteTrabalhoVeiculo;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Mensagens = Solribex.Capacidade.Aplicacao.Escritorio.Mensagens;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.RegistrosFrenteTrabalhoVeiculo
{
    internal sealed class ConsultaContarNumeroRegistrosFrenteTrabalhoVeiculo :
        QueryHandler<ContarNumeroRegistrosFrenteTrabalhoVeiculo, long>
    {
        /// <summary>
        /// Takes no input (Void) and yields the row count as a long.
        /// </summary>
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroRegistrosFrenteTrabalhoVeiculo(
            CountAllFactory<Mensagens.ModuloVeiculo.RegistrosFrenteTrabalhoVeiculo.Dados.RegistroFrenteTrabalhoVeiculo>
                countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }

        public Task<long>
            Handle(ContarNumeroRegistrosFrenteTrabalhoVeiculo request,
                CancellationToken cancellationToken)
        {
            return countQuery.Execute(cancellationToken);
        }
    }
}
