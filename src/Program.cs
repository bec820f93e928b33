/*
 * Starts the WebAssembly client and mounts App on the page's #app element.
 */
using BlazorAppClientDemo.Client;
using Microsoft.AspNetCore.Components.WebAssembly.Hosting;

var builder = WebAssemblyHostBuilder.CreateDefault(args);
builder.RootComponents.Add<App>("#app");
await builder.Build().RunAsync();
