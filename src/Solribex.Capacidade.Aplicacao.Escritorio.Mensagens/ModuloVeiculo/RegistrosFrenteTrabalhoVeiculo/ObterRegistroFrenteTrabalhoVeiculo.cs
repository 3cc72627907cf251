/*
 * Lookup request keyed by timestamp, work-front identity and vehicle identity together.
 */
using System;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.RegistrosFrenteTrabalhoVeiculo
{
    public sealed record ObterRegistroFrenteTrabalhoVeiculo(DateTime Identidade, int FrenteTrabalho, int Veiculo);
}
