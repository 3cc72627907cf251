/*
 * Driver pairing a person and a vehicle with a creation timestamp.
 */
using System;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Motoristas.Dados
{
    public sealed record Motorista(PessoaMotorista Pessoa, VeiculoMotorista Veiculo, DateTime DataCriacao);
}
