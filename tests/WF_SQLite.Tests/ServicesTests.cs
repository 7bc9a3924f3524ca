/*
 * Round-trips one record through every IRepositoryBase<> service the Unity container registers:
 * create, find it through GetAll, update, read it through GetById, delete, then confirm it is
 * gone. Each service closes IRepositoryBase over a different DTO type, so services are found and
 * called only through reflection. Call turns each method's task result into a ResultMessage<T>,
 * which lets Expect and the asserts read every service the same way. A service is checked only
 * when its DTO has a Guid Id and a writable name-like string property the test can change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using QLTN.Application.Models;
using Unity;
using WF_SQLite.IRepositories;
using Xunit;

namespace WF_SQLite.Tests
{
    /// <summary>
    /// Shares the "api" collection so it never runs alongside the other server-backed tests.
    /// </summary>
    [Collection("api")]
    public class ServicesTests
    {
        /// <summary>
        /// Every record service that ConfigUnity registers creates, lists, changes and deletes its
        /// records on the server (the generic RepositoryBase routes of its controller).
        /// </summary>
        [Fact]
        public void EveryRecordServiceCreatesListsChangesAndDeletes()
        {
            // Failures are collected per service, so one bad service does not stop the others from
            // being checked.
            var failures = new List<string>();
            var checkedCount = 0;
            foreach (var registration in ConfigUnity.Container.Registrations)
            {
                // The registered type can itself be IRepositoryBase<X>, and a type's GetInterfaces
                // does not list the type itself. That is why the registered type is added to the
                // candidates.
                var repository = registration.RegisteredType.GetInterfaces().Concat(new[] { registration.RegisteredType })
                    .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IRepositoryBase<>));
                if (repository == null) continue;
                // The DTO type is the single generic argument of IRepositoryBase<>.
                var dtoType = repository.GetGenericArguments()[0];
                var id = dtoType.GetProperty("Id");
                // Picks the first writable string property named Name or Code or Title, or ending
                // in Name, in the order reflection reports. For example, a DTO with FullName and
                // Code gets whichever of the two comes first.
                var text = dtoType.GetProperties().FirstOrDefault(p => p.PropertyType == typeof(string) && p.CanWrite
                    && (p.Name == "Name" || p.Name.EndsWith("Name") || p.Name == "Code" || p.Name == "Title"));
                // Services that fail either requirement are skipped and not counted.
                if (id == null || id.PropertyType != typeof(Guid) || text == null) continue;
                checkedCount++;
                // Resolved from the same container the program uses, so the service is wired as it
                // is at run time.
                var service = ConfigUnity.Container.Resolve(registration.RegisteredType);
                // Reflection wraps exceptions in TargetInvocationException and Task.Wait wraps
                // them in AggregateException. Taking one level of InnerException usually reaches
                // the message that explains the failure.
                try { CheckService(service, repository, dtoType, id, text); }
                catch (Exception ex) { failures.Add(dtoType.Name + ": " + (ex.InnerException ?? ex).Message); }
            }
            // Guards against the filters silently skipping every service.
            Assert.True(checkedCount > 30, "services checked: " + checkedCount);
            Assert.True(failures.Count == 0, string.Join("\n", failures));
        }

        /// <summary>
        /// Runs the steps in order on one dto object and one key. Each step relies on the one
        /// before it: update needs the created record, and delete needs it to still exist.
        /// </summary>
        private static void CheckService(object service, Type repository, Type dtoType, PropertyInfo id, PropertyInfo text)
        {
            // Needs a public parameterless constructor; without one, Activator throws and the
            // service is recorded as a failure.
            var dto = Activator.CreateInstance(dtoType);
            // A fresh Guid keeps reruns against the same server from colliding, and lets Single
            // find exactly this record.
            var key = Guid.NewGuid();
            id.SetValue(dto, key);
            text.SetValue(dto, "first " + key);
            Expect(Call<bool>(service, repository, "Create", dto), "Create");
            Assert.Equal("first " + key, text.GetValue(Single(service, repository, dtoType, id, key)));

            text.SetValue(dto, "second " + key);
            Expect(Call<bool>(service, repository, "Update", dto), "Update");
            // GetById is matched by its Guid first parameter and read back with T = object.
            Assert.Equal("second " + key, text.GetValue(Call<object>(service, repository, "GetById", key).Dto));

            Expect(Call<bool>(service, repository, "Delete", key), "Delete");
            // Once the record is deleted, SingleOrDefault finds no match and returns null. It
            // would throw if two records shared the key.
            Assert.Null(Single(service, repository, dtoType, id, key));
        }

        /// <summary>
        /// Finds the record by scanning GetAll's whole list for a matching Id.
        /// </summary>
        private static object Single(object service, Type repository, Type dtoType, PropertyInfo id, Guid key)
        {
            // Reading Dto as a non-generic IEnumerable lets any list type the service returns be
            // scanned.
            var all = Call<System.Collections.IEnumerable>(service, repository, "GetAll");
            Expect(all, "GetAll");
            return all.Dto.Cast<object>().SingleOrDefault(x => (Guid)id.GetValue(x) == key);
        }

        /// <summary>
        /// MESSAGE_TYPECODE is the success flag, and the server's message content becomes the
        /// assertion text.
        /// </summary>
        private static void Expect<T>(ResultMessage<T> result, string action)
            => Assert.True(result.MESSAGE_TYPECODE, action + ": " + result.MESSAGE_SHOWINGCONTENT);

        /// <summary>Calls one IRepositoryBase method and reads its ResultMessage back as ResultMessage&lt;T&gt;.</summary>
        private static ResultMessage<T> Call<T>(object service, Type repository, string name, params object[] args)
        {
            // Matches the method by name and by parameter count, which is the arguments plus a
            // trailing CancellationToken. When arguments are given, the first parameter must
            // accept args[0], so Delete(key) picks the overload that takes a Guid. Only the first
            // argument is checked.
            var method = repository.GetMethods().First(m => m.Name == name && m.GetParameters().Length == args.Length + 1
                && (args.Length == 0 || m.GetParameters()[0].ParameterType.IsInstanceOfType(args[0])));
            // The CancellationToken is appended as the last argument, and every IRepositoryBase
            // method is expected to return a Task.
            var task = (Task)method.Invoke(service, args.Concat(new object[] { CancellationToken.None }).ToArray());
            // Blocks until the call finishes; a faulted task surfaces here as an
            // AggregateException.
            task.Wait();
            // Result is read through reflection because each method's Task<> has a different
            // result type.
            var result = task.GetType().GetProperty("Result").GetValue(task);
            var type = result.GetType();
            // Copies the three fields into a ResultMessage<T>. The cast of Dto to T throws
            // InvalidCastException when T does not fit what the method returned.
            return new ResultMessage<T>
            {
                MESSAGE_TYPECODE = (bool)type.GetProperty("MESSAGE_TYPECODE").GetValue(result),
                MESSAGE_SHOWINGCONTENT = (string)type.GetProperty("MESSAGE_SHOWINGCONTENT").GetValue(result),
                Dto = (T)type.GetProperty("Dto").GetValue(result),
            };
        }
    }
}
