/*
 * Checks how the container builder treats two registrations of the same instance type. Without
 * overwriting, it must refuse them. With overwriting, merging two builders must leave one
 * registration, shared by the type and its interface.
 */
using System;
using System.Collections.Generic;
using Microsoft.Extensions.DependencyInjection;
using Solribex.Infrastructure.DependencyInversion;
using Xunit;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.Testes
{
    public sealed class ContainerTestes
    {
        [Fact]
        public void Registro_repetido_so_vale_quando_o_construtor_permite_sobrescrever()
        {
            Assert.Throws<InvalidOperationException>(() => new Construtor(false));

            var container = new ImmutableContainerBuilder(new ContainerBuilder[] { new Construtor(true), new Construtor(true) }).Build();
            Assert.Single(container.GetServices<IComparable<string>>());
            Assert.Same(container.GetRequiredService<string>(), container.GetRequiredService<IComparable<string>>());
        }

        private sealed class Construtor(bool allowOverwriting) : ImmutableContainerBuilder(Registros(), allowOverwriting)
        {
            private static IEnumerable<ContainerRegistration> Registros()
            {
                // Both yields register the same string type, so every Construtor carries a
                // duplicate from the start.
                yield return CreateSingletonInstance("texto");
                yield return CreateSingletonInstance("texto");
            }
        }
    }
}
