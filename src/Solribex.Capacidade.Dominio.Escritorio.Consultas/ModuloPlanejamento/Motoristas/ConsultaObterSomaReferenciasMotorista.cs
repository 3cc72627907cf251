/*
 * Handles ObterSomaReferenciasMotorista without any repository query: the class has no constructor
 * dependencies and builds its result straight from the request. The returned task is already
 * completed when Handle returns.
 */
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

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.Motoristas
{
    internal sealed class ConsultaObterSomaReferenciasMotorista
        : QueryHandler<ObterSomaReferenciasMotorista, SomaReferenciasMotorista>
    {
        public Task<SomaReferenciasMotorista> Handle(
            ObterSomaReferenciasMotorista request, CancellationToken cancellationToken)
        {
            // SomaReferenciasMotorista is given only the request's person and vehicle ids, in that
            // order; nothing else is read or computed here.
            return Task.FromResult(
                new SomaReferenciasMotorista(
                    request.IdentidadePessoa,
                    request.IdentidadeVeiculo));
        }
    }
}
