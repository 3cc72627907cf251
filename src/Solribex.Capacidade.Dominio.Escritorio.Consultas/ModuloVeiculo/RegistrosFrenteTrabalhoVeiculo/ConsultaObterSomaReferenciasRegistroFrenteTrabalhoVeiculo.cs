/*
 * Answers a reference-sum request for a vehicle work-front history record without touching the
 * database.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.RegistrosFrenteTrabalhoVeiculo;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Domain.Application.Messaging;
using Mensagens = Solribex.Capacidade.Aplicacao.Escritorio.Mensagens;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.RegistrosFrenteTrabalhoVeiculo
{
    internal sealed class ConsultaObterSomaReferenciasRegistroFrenteTrabalhoVeiculo
        : QueryHandler<ObterSomaReferenciasRegistroFrenteTrabalhoVeiculo,
            Mensagens.ModuloVeiculo.RegistrosFrenteTrabalhoVeiculo.Dados.SomaReferenciasRegistroFrenteTrabalhoVeiculo>
    {

        public Task<Mensagens.ModuloVeiculo.RegistrosFrenteTrabalhoVeiculo.Dados.SomaReferenciasRegistroFrenteTrabalhoVeiculo>
            Handle(ObterSomaReferenciasRegistroFrenteTrabalhoVeiculo request,
                CancellationToken cancellationToken)
        {
            // The result is built straight from the three identities in the request, so its
            // contents are exactly the caller's own values. It is returned as an already completed
            // task, and the cancellation token is not observed.
            return Task.FromResult(
                new Mensagens.ModuloVeiculo.RegistrosFrenteTrabalhoVeiculo.Dados.SomaReferenciasRegistroFrenteTrabalhoVeiculo(
                    request.Identidade,request.IdentidadeFrenteTrabalho,request.IdentidadeVeiculo));
        }
    }
}
