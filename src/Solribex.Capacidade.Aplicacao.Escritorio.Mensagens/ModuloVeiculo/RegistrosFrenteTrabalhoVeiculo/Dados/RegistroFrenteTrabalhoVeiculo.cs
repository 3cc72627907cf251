/*
 * Work-front and vehicle record whose Identidade is a DateTime, paired with the work-front and
 * vehicle identities.
 */
using System;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.RegistrosFrenteTrabalhoVeiculo.Dados
{
    public sealed record RegistroFrenteTrabalhoVeiculo(DateTime Identidade, int IdentidadeFrenteTrabalho, int IdentidadeVeiculo);
}
