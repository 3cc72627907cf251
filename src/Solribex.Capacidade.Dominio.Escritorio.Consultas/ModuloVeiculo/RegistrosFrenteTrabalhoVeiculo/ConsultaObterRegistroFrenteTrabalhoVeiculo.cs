/*
 * Fetches one vehicle work-front history record by its composite key of timestamp, work front and
 * vehicle. Handle turns the request's timestamp into a millisecond count and packs it with the two
 * ids into an IdentidadeRegistroFrenteTrabalhoVeiculo. It then runs a find-one query built once in
 * the constructor. RegistroFrenteTrabalhoVeiculoDatabaseAdapter turns that key into parameters and
 * turns the returned row back into the record.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.RegistrosFrenteTrabalhoVeiculo;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Mensagens = Solribex.Capacidade.Aplicacao.Escritorio.Mensagens;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.RegistrosFrenteTrabalhoVeiculo
{
    internal sealed class ConsultaObterRegistroFrenteTrabalhoVeiculo 
        : QueryHandler<ObterRegistroFrenteTrabalhoVeiculo, Mensagens.ModuloVeiculo.RegistrosFrenteTrabalhoVeiculo.Dados.RegistroFrenteTrabalhoVeiculo>
    {
        private readonly RepositoryQuery<
            IdentidadeRegistroFrenteTrabalhoVeiculo,
            Mensagens.ModuloVeiculo.RegistrosFrenteTrabalhoVeiculo.Dados.RegistroFrenteTrabalhoVeiculo> findOneQuery;

        public ConsultaObterRegistroFrenteTrabalhoVeiculo(FindOneJoinedFactory<
            Mensagens.ModuloVeiculo.RegistrosFrenteTrabalhoVeiculo.Dados.RegistroFrenteTrabalhoVeiculo,
            IdentidadeRegistroFrenteTrabalhoVeiculo> findOneFactory)
        {
            findOneQuery = findOneFactory.Create();
        }

        public async Task<Mensagens.ModuloVeiculo.RegistrosFrenteTrabalhoVeiculo.Dados.RegistroFrenteTrabalhoVeiculo>
            Handle(ObterRegistroFrenteTrabalhoVeiculo request,
                CancellationToken cancellationToken)
        {
            // The timestamp must become a long here because the key column holds it as
            // milliseconds; the adapter converts it back to a date when reading.
            return await findOneQuery.Execute(new IdentidadeRegistroFrenteTrabalhoVeiculo(request.Identidade.ToUnixTimeMillisecondsUtc(),
                request.FrenteTrabalho,request.Veiculo),
                cancellationToken).NoSync();
        }
    }
}
